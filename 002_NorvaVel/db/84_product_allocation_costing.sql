-- NorvaVel database, MariaDB form: spreading the period's costs over the products (FormDmPBTTSPLister,
-- FormDmPBTLSPLister and FormDmPBDMSPLister through DmPBSPDataAccess, rules in DmPBSP, 36) and the product costing of
-- FormProductCosting (DmPBSPDataAccess). A product's cost comes from the posted ledger lines
-- (V_GL_Lines, 72) that carry its code (ETransaction_Detail.Ma_Sp); the finished goods received are the
-- lines of the finished-goods receipts CTNX_348 (ct_nx, 50). Loaded after 36, 50 and 72.
-- Every statement can run again on a loaded database.
SET NAMES utf8mb4;

-- The costs given to the products for a period: one line a rule, product and cost account (element).
CREATE TABLE IF NOT EXISTS PB_SP (
    ID        BIGINT         NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Ma_Dvcs   VARCHAR(8)     NOT NULL DEFAULT '',
    Ngay_Ct1  DATE           NOT NULL,
    Ngay_Ct2  DATE           NOT NULL,
    ZPBID     VARCHAR(32)    NOT NULL DEFAULT '',                   -- the rule (its ID or code)
    Tk_154    VARCHAR(32)    NOT NULL DEFAULT '',                   -- work-in-progress account
    Ma_Sp     VARCHAR(32)    NOT NULL,
    Tk        VARCHAR(32)    NOT NULL,                              -- the cost account
    Tien      DECIMAL(19,4)  NOT NULL DEFAULT 0,
    KEY IX_PB_SP (Ma_Dvcs, Ngay_Ct1, Ngay_Ct2, Ma_Sp)
);

DELIMITER $$

-- The posted cost (debit less credit) of company @Ma_Dvcs dated @Ngay_Ct1..@Ngay_Ct2 on the accounts
-- starting @Tk, a product (Ma_Sp, '' for lines without one) and account a row: tmp_cost_sp.
DROP PROCEDURE IF EXISTS pbsp_costs $$
CREATE PROCEDURE pbsp_costs(IN Ma_Dvcs VARCHAR(8), IN Ngay_Ct1 DATETIME, IN Ngay_Ct2 DATETIME, IN Tk VARCHAR(32))
BEGIN
    DROP TEMPORARY TABLE IF EXISTS tmp_cost_sp;
    CREATE TEMPORARY TABLE tmp_cost_sp AS
    SELECT COALESCE(g.Ma_Sp, '') AS Ma_Sp, g.Tk, SUM(IF(g.No_Co = 'N', g.Tien_Ps, -g.Tien_Ps)) AS Cost
    FROM V_GL_Lines g
    WHERE g.Subsidiary = Ma_Dvcs AND g.Tk LIKE CONCAT(Tk, '%')
      AND g.Ngay_Ct >= DATE(Ngay_Ct1) AND g.Ngay_Ct < DATE(Ngay_Ct2) + INTERVAL 1 DAY
    GROUP BY COALESCE(g.Ma_Sp, ''), g.Tk
    HAVING SUM(IF(g.No_Co = 'N', g.Tien_Ps, -g.Tien_Ps)) <> 0;
END $$

-- Writes tmp_pb_sp (Ma_Sp, Tk, Tien) as the lines of rule @ZPBID for the period, in place of the rule's
-- earlier lines of the period. @pdReturnValue 0 when done, 3 when there is nothing to give.
DROP PROCEDURE IF EXISTS pbsp_write $$
CREATE PROCEDURE pbsp_write(IN Ma_Dvcs VARCHAR(8), IN Ngay_Ct1 DATETIME, IN Ngay_Ct2 DATETIME, IN ZPBID VARCHAR(32),
                            IN Tk_154 VARCHAR(32), OUT pdReturnValue INT)
BEGIN
    DELETE FROM PB_SP WHERE PB_SP.Ma_Dvcs = Ma_Dvcs AND PB_SP.ZPBID = ZPBID
      AND PB_SP.Ngay_Ct1 = DATE(Ngay_Ct1) AND PB_SP.Ngay_Ct2 = DATE(Ngay_Ct2);
    INSERT INTO PB_SP (Ma_Dvcs, Ngay_Ct1, Ngay_Ct2, ZPBID, Tk_154, Ma_Sp, Tk, Tien)
    SELECT Ma_Dvcs, DATE(Ngay_Ct1), DATE(Ngay_Ct2), ZPBID, COALESCE(Tk_154, '154'), t.Ma_Sp, t.Tk, t.Tien
    FROM tmp_pb_sp t WHERE t.Tien <> 0;
    SET pdReturnValue = IF(ROW_COUNT() > 0, 0, 3);
    DROP TEMPORARY TABLE tmp_pb_sp;
END $$

-- DmPBSPDataAccess.PhanBo_TTSP (FormDmPBTTSPLister's Done): direct costing by the rules of kind
-- @pi_ZPBID (DmPBSP.ID, the kind the TTSP editor gives a rule): the period's posted cost on a rule's
-- cost account (Ma_CV, the element, and its sub-accounts) that carries the rule's product (Ma_VV) is
-- that product's own.
DROP PROCEDURE IF EXISTS gsp_PhanBo_TTSP $$
CREATE PROCEDURE gsp_PhanBo_TTSP(
    IN  ps_Subsidiary  VARCHAR(8),
    IN  pd_Ngay_Ct1    DATETIME,
    IN  pd_Ngay_ct2    DATETIME,
    IN  pi_ZPBID       VARCHAR(32),
    IN  ps_Tk_154      VARCHAR(32),
    IN  ps_UserName    VARCHAR(32),
    OUT pdReturnValue  INT)
BEGIN
    CALL pbsp_costs(ps_Subsidiary, pd_Ngay_Ct1, pd_Ngay_ct2, '');
    CREATE TEMPORARY TABLE tmp_pb_sp AS
    SELECT c.Ma_Sp, c.Tk, c.Cost AS Tien
    FROM tmp_cost_sp c
    WHERE c.Ma_Sp <> '' AND EXISTS (SELECT 1 FROM DmPBSP r WHERE r.Subsidiary = ps_Subsidiary AND r.ID = pi_ZPBID
                                      AND r.Ma_VV = c.Ma_Sp AND r.Ma_CV <> '' AND c.Tk LIKE CONCAT(r.Ma_CV, '%'));
    DROP TEMPORARY TABLE tmp_cost_sp;
    CALL pbsp_write(ps_Subsidiary, pd_Ngay_Ct1, pd_Ngay_ct2, pi_ZPBID, ps_Tk_154, pdReturnValue);
END $$

-- DmPBSPDataAccess.PhanBo_TLSP (FormDmPBTLSPLister's Done): rule @pi_ZPBID (DmPBSP.Ma_Ct) spreads the
-- period's posted cost of its account Ma_Cp that carries no product over the products in proportion
-- to their direct material cost (621) of the period; rounded to whole units, the last product takes
-- what rounding leaves.
DROP PROCEDURE IF EXISTS gsp_PhanBo_TLSP $$
CREATE PROCEDURE gsp_PhanBo_TLSP(
    IN  ps_Subsidiary  VARCHAR(8),
    IN  pd_Ngay_Ct1    DATETIME,
    IN  pd_Ngay_ct2    DATETIME,
    IN  pi_ZPBID       VARCHAR(32),
    IN  ps_Tk_154      VARCHAR(32),
    IN  ps_UserName    VARCHAR(32),
    OUT pdReturnValue  INT)
BEGIN
    DECLARE v_Tk VARCHAR(32);
    DECLARE v_Cost, v_Base, v_Sum DECIMAL(19,4);
    DECLARE v_Last VARCHAR(32);
    SELECT MAX(r.Ma_Cp) INTO v_Tk FROM DmPBSP r WHERE r.Subsidiary = ps_Subsidiary AND r.Ma_Ct = pi_ZPBID;
    CALL pbsp_costs(ps_Subsidiary, pd_Ngay_Ct1, pd_Ngay_ct2, '621');
    DROP TEMPORARY TABLE IF EXISTS tmp_base;
    CREATE TEMPORARY TABLE tmp_base AS
    SELECT c.Ma_Sp, SUM(c.Cost) AS Base FROM tmp_cost_sp c WHERE c.Ma_Sp <> '' GROUP BY c.Ma_Sp HAVING SUM(c.Cost) > 0;
    CALL pbsp_costs(ps_Subsidiary, pd_Ngay_Ct1, pd_Ngay_ct2, COALESCE(v_Tk, ''));
    SELECT SUM(c.Cost) INTO v_Cost FROM tmp_cost_sp c WHERE c.Ma_Sp = '' AND v_Tk IS NOT NULL;
    SELECT SUM(b.Base) INTO v_Base FROM tmp_base b;
    CREATE TEMPORARY TABLE tmp_pb_sp AS
    SELECT b.Ma_Sp, COALESCE(v_Tk, '') AS Tk, ROUND(v_Cost * b.Base / v_Base, 0) AS Tien
    FROM tmp_base b WHERE v_Cost IS NOT NULL;
    SELECT MAX(t.Ma_Sp), SUM(t.Tien) INTO v_Last, v_Sum FROM tmp_pb_sp t;
    UPDATE tmp_pb_sp SET Tien = Tien + v_Cost - v_Sum WHERE Ma_Sp = v_Last;
    DROP TEMPORARY TABLE tmp_cost_sp;
    DROP TEMPORARY TABLE tmp_base;
    CALL pbsp_write(ps_Subsidiary, pd_Ngay_Ct1, pd_Ngay_ct2, pi_ZPBID, ps_Tk_154, pdReturnValue);
END $$

-- DmPBSPDataAccess.PhanBo_DMSP (FormDmPBDMSPLister's Done with @pb_Update 1; its viewers
-- FormDmPBDMLSPViewer and FormDmPBDMTSPViewer with 0): the norm rules of group @pi_ZPBID (DmPBSP.Ma_Loai1;
-- a rule a product Ma_HangHoa and material Ma_Kho). The value of each material issued for production
-- in the period (CTNX_316) goes to the group's products in proportion to their norm use: finished goods
-- received (CTNX_348) times the product's norm of the material (DmDmSp.MINLAYOUT of the period's year).
-- @pb_Update 1 writes each product's part as its direct material (621), @pdReturnValue 0, or 3 when
-- there is nothing to give; 0 gives the viewers' rows, a product and material each: SLuong the goods
-- received, SLuong_Quy_Doi / Thanh_Tien the norm quantity and its value at the issues' average price,
-- Thanh_Tien_NT / Thue_GTGT the quantity and value issued given to the product, the *_Thoat_2 columns
-- norm less given, TLe_Thoat_2 given over norm in per cent.
DROP PROCEDURE IF EXISTS gsp_PhanBo_DMSP $$
CREATE PROCEDURE gsp_PhanBo_DMSP(
    IN  ps_Subsidiary  VARCHAR(8),
    IN  pd_Ngay_Ct1    DATETIME,
    IN  pd_Ngay_ct2    DATETIME,
    IN  pi_ZPBID       VARCHAR(32),
    IN  ps_Tk_154      VARCHAR(32),
    IN  ps_UserName    VARCHAR(32),
    IN  pb_Update      BOOLEAN,
    OUT pdReturnValue  INT)
BEGIN
    DECLARE v_End DATETIME DEFAULT DATE(pd_Ngay_ct2) + INTERVAL 1 DAY;
    DROP TEMPORARY TABLE IF EXISTS tmp_norm;
    CREATE TEMPORARY TABLE tmp_norm AS
    SELECT r.Ma_HangHoa AS Ma_Sp, r.Ma_Kho AS Ma_Vt,
           COALESCE((SELECT SUM(d.So_Luong) FROM ct_nx m JOIN ct_nx_ps d ON d.Stt_Rec = m.Stt_Rec
                     WHERE m.Ma_Ct = 'CTNX_348' AND m.Ma_Dvcs = ps_Subsidiary AND d.Ma_Vt = r.Ma_HangHoa
                       AND m.Ngay_Ct >= DATE(pd_Ngay_Ct1) AND m.Ngay_Ct < v_End), 0) AS Produced,
           COALESCE((SELECT MAX(n.MINLAYOUT) FROM DmDmSp n WHERE n.CS_WorkingYear = YEAR(pd_Ngay_ct2)
                       AND n.CS_Code = r.Ma_HangHoa AND n.CODE = r.Ma_Kho), 0) AS Norm,
           COALESCE((SELECT SUM(d.So_Luong) FROM ct_nx m JOIN ct_nx_ps d ON d.Stt_Rec = m.Stt_Rec
                     WHERE m.Ma_Ct = 'CTNX_316' AND m.Ma_Dvcs = ps_Subsidiary AND d.Ma_Vt = r.Ma_Kho
                       AND m.Ngay_Ct >= DATE(pd_Ngay_Ct1) AND m.Ngay_Ct < v_End), 0) AS Issued,
           COALESCE((SELECT SUM(d.Tien) FROM ct_nx m JOIN ct_nx_ps d ON d.Stt_Rec = m.Stt_Rec
                     WHERE m.Ma_Ct = 'CTNX_316' AND m.Ma_Dvcs = ps_Subsidiary AND d.Ma_Vt = r.Ma_Kho
                       AND m.Ngay_Ct >= DATE(pd_Ngay_Ct1) AND m.Ngay_Ct < v_End), 0) AS IssuedValue,
           CAST(0 AS DECIMAL(19,4)) AS Share
    FROM DmPBSP r
    WHERE r.Subsidiary = ps_Subsidiary AND r.Ma_Loai1 = pi_ZPBID AND r.Ma_HangHoa <> '' AND r.Ma_Kho <> '';
    DROP TEMPORARY TABLE IF EXISTS tmp_norm_all;
    CREATE TEMPORARY TABLE tmp_norm_all AS
    SELECT n.Ma_Vt, SUM(n.Produced * n.Norm) AS NormQty FROM tmp_norm n GROUP BY n.Ma_Vt;
    UPDATE tmp_norm n JOIN tmp_norm_all a ON a.Ma_Vt = n.Ma_Vt
    SET n.Share = IF(a.NormQty <> 0, n.Produced * n.Norm / a.NormQty, 0);
    DROP TEMPORARY TABLE tmp_norm_all;

    IF pb_Update THEN
        CREATE TEMPORARY TABLE tmp_pb_sp AS
        SELECT n.Ma_Sp, '621' AS Tk, SUM(ROUND(n.IssuedValue * n.Share, 2)) AS Tien FROM tmp_norm n GROUP BY n.Ma_Sp;
        CALL pbsp_write(ps_Subsidiary, pd_Ngay_Ct1, pd_Ngay_ct2, pi_ZPBID, ps_Tk_154, pdReturnValue);
    ELSE
        SELECT n.Ma_Vt AS Ma_Yt_Cha, COALESCE(i.vietnamese, '') AS Ten_Yt_Cha, COALESCE(i.english, '') AS BarCode,
               n.Ma_Sp AS Ten_Sp_Mua_In, n.Produced AS SLuong, n.Produced * n.Norm AS SLuong_Quy_Doi,
               ROUND(n.Produced * n.Norm * IF(n.Issued <> 0, n.IssuedValue / n.Issued, 0), 2) AS Thanh_Tien,
               ROUND(n.Issued * n.Share, 4) AS Thanh_Tien_NT, ROUND(n.IssuedValue * n.Share, 2) AS Thue_GTGT,
               n.Produced * n.Norm - ROUND(n.Issued * n.Share, 4) AS SL_QD_Thoat_2,
               n.Produced * n.Norm - ROUND(n.Issued * n.Share, 4) AS SLuong_Thoat_2,
               ROUND(n.Produced * n.Norm * IF(n.Issued <> 0, n.IssuedValue / n.Issued, 0), 2) - ROUND(n.IssuedValue * n.Share, 2) AS GTri_Thoat_2,
               ROUND(n.Produced * n.Norm * IF(n.Issued <> 0, n.IssuedValue / n.Issued, 0), 2) - ROUND(n.IssuedValue * n.Share, 2) AS GTri_Thoat_2_NT,
               CAST(0 AS DECIMAL(19,4)) AS Thue_GTGT_Thoat_2, ROUND(n.Issued * n.Share, 4) AS SLuong_TL_Thoat_2,
               IF(n.Produced * n.Norm <> 0, ROUND(n.Issued * n.Share * 100 / (n.Produced * n.Norm), 2), 0) AS TLe_Thoat_2
        FROM tmp_norm n LEFT JOIN dmql i ON i.maql = n.Ma_Vt
        ORDER BY n.Ma_Sp, n.Ma_Vt;
        SET pdReturnValue = 1;
    END IF;
    DROP TEMPORARY TABLE tmp_norm;
END $$

-- The products' figures of FormProductCosting for the period: for each product given costs (narrowed
-- to @Ma_Sp), each cost account: Costing what the product was given, SumAmountLocal the account's whole
-- posted cost of the period, Given what all products were given of it; Quantity the finished goods
-- received, LocalCosting the value the receipts carry.
DROP PROCEDURE IF EXISTS pbsp_product_costs $$
CREATE PROCEDURE pbsp_product_costs(IN Subsidiaries VARCHAR(1000), IN Ngay_Ct1 DATETIME, IN Ngay_Ct2 DATETIME, IN Ma_Sp VARCHAR(32))
BEGIN
    DROP TEMPORARY TABLE IF EXISTS tmp_sp_cost;
    CREATE TEMPORARY TABLE tmp_sp_cost AS
    SELECT p.Ma_Sp, p.Tk, SUM(p.Tien) AS Costing,
           COALESCE((SELECT SUM(IF(g.No_Co = 'N', g.Tien_Ps, -g.Tien_Ps)) FROM V_GL_Lines g
                     WHERE fn_InSubsidiaries(Subsidiaries, g.Subsidiary) AND g.Tk = p.Tk
                       AND g.Ngay_Ct >= DATE(Ngay_Ct1) AND g.Ngay_Ct < DATE(Ngay_Ct2) + INTERVAL 1 DAY), 0) AS SumAmountLocal,
           (SELECT SUM(o.Tien) FROM PB_SP o WHERE o.Ma_Dvcs = p.Ma_Dvcs AND o.Tk = p.Tk
              AND o.Ngay_Ct1 >= DATE(Ngay_Ct1) AND o.Ngay_Ct2 <= DATE(Ngay_Ct2)) AS Given,
           COALESCE((SELECT SUM(d.So_Luong) FROM ct_nx m JOIN ct_nx_ps d ON d.Stt_Rec = m.Stt_Rec
                     WHERE m.Ma_Ct = 'CTNX_348' AND d.Ma_Vt = p.Ma_Sp AND fn_InSubsidiaries(Subsidiaries, m.Ma_Dvcs)
                       AND m.Ngay_Ct >= DATE(Ngay_Ct1) AND m.Ngay_Ct < DATE(Ngay_Ct2) + INTERVAL 1 DAY), 0) AS Quantity,
           COALESCE((SELECT SUM(d.Tien) FROM ct_nx m JOIN ct_nx_ps d ON d.Stt_Rec = m.Stt_Rec
                     WHERE m.Ma_Ct = 'CTNX_348' AND d.Ma_Vt = p.Ma_Sp AND fn_InSubsidiaries(Subsidiaries, m.Ma_Dvcs)
                       AND m.Ngay_Ct >= DATE(Ngay_Ct1) AND m.Ngay_Ct < DATE(Ngay_Ct2) + INTERVAL 1 DAY), 0) AS LocalCosting
    FROM PB_SP p
    WHERE fn_InSubsidiaries(Subsidiaries, p.Ma_Dvcs) AND p.Ngay_Ct1 >= DATE(Ngay_Ct1) AND p.Ngay_Ct2 <= DATE(Ngay_Ct2)
      AND (NULLIF(Ma_Sp, '') IS NULL OR p.Ma_Sp = Ma_Sp)
    GROUP BY p.Ma_Sp, p.Tk;
END $$

-- DmPBSPDataAccess.GetMasterTable (FormProductCosting's load): a product a row; PriceLocal the unit cost
-- (Costing / Quantity), AmountLocal what of its accounts' cost no product was given.
DROP PROCEDURE IF EXISTS gsp_PhanBo_LSP $$
CREATE PROCEDURE gsp_PhanBo_LSP(
    IN  ps_Subsidiary  VARCHAR(1000),
    IN  pd_Ngay_Ct1    DATETIME,
    IN  pd_Ngay_ct2    DATETIME,
    IN  ps_Tk_154      VARCHAR(32),
    IN  ps_Ma_Sp_Me    VARCHAR(32),
    OUT pdReturnValue  INT)
BEGIN
    CALL pbsp_product_costs(ps_Subsidiary, pd_Ngay_Ct1, pd_Ngay_ct2, ps_Ma_Sp_Me);
    SELECT t.Ma_Sp AS Item, COALESCE(MAX(s.NameFieldL), '') AS ItemName, MAX(t.Quantity) AS Quantity,
           SUM(t.Costing) AS Costing, IF(MAX(t.Quantity) <> 0, ROUND(SUM(t.Costing) / MAX(t.Quantity), 4), 0) AS PriceLocal,
           MAX(t.LocalCosting) AS LocalCosting, SUM(t.SumAmountLocal) AS SumAmountLocal,
           SUM(t.SumAmountLocal - t.Given) AS AmountLocal,
           CAST(0 AS DECIMAL(19,4)) AS SalesQuantity, CAST(0 AS DECIMAL(19,4)) AS AmountDiscount
    FROM tmp_sp_cost t LEFT JOIN DmSp s ON s.Code = t.Ma_Sp
    GROUP BY t.Ma_Sp ORDER BY t.Ma_Sp;
    DROP TEMPORARY TABLE tmp_sp_cost;
    SET pdReturnValue = 1;
END $$

-- DmPBSPDataAccess.GetDetailTable (a product's row chosen): its cost accounts, a row each (Voucher and
-- PrnVoucher the account).
DROP PROCEDURE IF EXISTS gsp_PhanBo_LSP2 $$
CREATE PROCEDURE gsp_PhanBo_LSP2(
    IN  ps_Subsidiary  VARCHAR(1000),
    IN  pd_Ngay_Ct1    DATETIME,
    IN  pd_Ngay_ct2    DATETIME,
    IN  ps_Ma_Sp       VARCHAR(32),
    OUT pdReturnValue  INT)
BEGIN
    CALL pbsp_product_costs(ps_Subsidiary, pd_Ngay_Ct1, pd_Ngay_ct2, COALESCE(ps_Ma_Sp, ''));
    SELECT t.Tk AS Voucher, t.Tk AS PrnVoucher, t.Costing,
           IF(t.Quantity <> 0, ROUND(t.Costing / t.Quantity, 4), 0) AS PriceLocal, CAST(0 AS DECIMAL(19,4)) AS LocalCosting,
           t.SumAmountLocal, t.SumAmountLocal - t.Given AS AmountLocal
    FROM tmp_sp_cost t ORDER BY t.Tk;
    DROP TEMPORARY TABLE tmp_sp_cost;
    SET pdReturnValue = 1;
END $$

-- DmPBSPDataAccess.ReAllocation (a product's cost of an account changed in the grid): product @ps_Ma_Sp
-- is given @pi_TTien of account @ps_Package for the period, in place of what it had.
DROP PROCEDURE IF EXISTS gsp_PhanBo_ReSP $$
CREATE PROCEDURE gsp_PhanBo_ReSP(
    IN ps_Subsidiary  VARCHAR(8),
    IN pd_Ngay_Ct1    DATETIME,
    IN pd_Ngay_ct2    DATETIME,
    IN ps_Ma_Sp       VARCHAR(32),
    IN ps_Package     VARCHAR(32),
    IN pi_TTien       DECIMAL(19,4))
BEGIN
    DELETE FROM PB_SP WHERE Ma_Dvcs = ps_Subsidiary AND Ma_Sp = ps_Ma_Sp AND Tk = ps_Package
      AND Ngay_Ct1 >= DATE(pd_Ngay_Ct1) AND Ngay_Ct2 <= DATE(pd_Ngay_ct2);
    INSERT INTO PB_SP (Ma_Dvcs, Ngay_Ct1, Ngay_Ct2, ZPBID, Ma_Sp, Tk, Tien)
    VALUES (ps_Subsidiary, DATE(pd_Ngay_Ct1), DATE(pd_Ngay_ct2), '', ps_Ma_Sp, ps_Package, COALESCE(pi_TTien, 0));
END $$

-- DmPBSPDataAccess.UpdateProductCosting (FormProductCosting's costing): the period's finished-goods
-- receipts of each product given costs (narrowed to @ps_Ma_Sp) are priced at its unit cost, the
-- product's costs over the quantity received (price to 4 places, the amounts of a product summing to
-- its costs). @pdReturnValue 1.
DROP PROCEDURE IF EXISTS gsp_TBGT_Tong_HSSP_CP_LH $$
CREATE PROCEDURE gsp_TBGT_Tong_HSSP_CP_LH(
    IN  ps_Subsidiary  VARCHAR(8),
    IN  pd_Ngay_Ct1    DATETIME,
    IN  pd_Ngay_Ct2    DATETIME,
    IN  ps_Ma_Sp       VARCHAR(32),
    IN  ps_Tk_154      VARCHAR(32),
    OUT pdReturnValue  INT)
BEGIN
    CALL pbsp_product_costs(CONCAT('''', ps_Subsidiary, ''''), pd_Ngay_Ct1, pd_Ngay_Ct2, COALESCE(ps_Ma_Sp, ''));
    UPDATE ct_nx_ps d
    JOIN ct_nx m ON m.Stt_Rec = d.Stt_Rec
    JOIN (SELECT t.Ma_Sp, SUM(t.Costing) AS Costing, MAX(t.Quantity) AS Quantity FROM tmp_sp_cost t
          GROUP BY t.Ma_Sp HAVING MAX(t.Quantity) <> 0) c ON c.Ma_Sp = d.Ma_Vt
    SET d.Gia = ROUND(c.Costing / c.Quantity, 4), d.Gia_Nt = ROUND(c.Costing / c.Quantity, 4),
        d.Tien = ROUND(c.Costing * d.So_Luong / c.Quantity, 2), d.Tien_Nt = ROUND(c.Costing * d.So_Luong / c.Quantity, 2)
    WHERE m.Ma_Ct = 'CTNX_348' AND m.Ma_Dvcs = ps_Subsidiary
      AND m.Ngay_Ct >= DATE(pd_Ngay_Ct1) AND m.Ngay_Ct < DATE(pd_Ngay_Ct2) + INTERVAL 1 DAY;
    DROP TEMPORARY TABLE tmp_sp_cost;
    SET pdReturnValue = 1;
END $$

-- DmPBSPDataAccess.PhanBo_Delete_All: the costs given to the products (to @ps_Ma_Sp when given) for
-- the period are taken back.
DROP PROCEDURE IF EXISTS gsp_TBGT_Delete_HSSP_PB $$
CREATE PROCEDURE gsp_TBGT_Delete_HSSP_PB(
    IN ps_Subsidiary  VARCHAR(8),
    IN pd_Ngay_Ct1    DATETIME,
    IN pd_Ngay_Ct2    DATETIME,
    IN ps_Ma_Sp       VARCHAR(32))
BEGIN
    DELETE FROM PB_SP WHERE Ma_Dvcs = ps_Subsidiary AND (NULLIF(ps_Ma_Sp, '') IS NULL OR Ma_Sp = ps_Ma_Sp)
      AND Ngay_Ct1 >= DATE(pd_Ngay_Ct1) AND Ngay_Ct2 <= DATE(pd_Ngay_Ct2);
END $$

DELIMITER ;

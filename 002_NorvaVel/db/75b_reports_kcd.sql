-- NorvaVel database, MariaDB form: the balances and ageing of partners (KCD viewers) over the opening
-- balances (CDKT, kept under the partner code in nvc_Note1) and the posted ledger (V_GL_Lines of
-- 72_ledger_reports.sql). Every statement can run again.
SET NAMES utf8mb4;

DELIMITER $$

-- Fills the session table tmp_KCD_Dt with the partners' balances of the accounts of list @ps_Tk (75a's
-- fn_TkIn) over @pd_Ngay_Ct1..@pd_Ngay_Ct2: Dk/Dk_NT the debit balance before the period (local/foreign),
-- No/Co and No_NT/Co_NT the period's movement, one row a partner (@ps_Ma_Dt only, when given).
DROP PROCEDURE IF EXISTS p_KCD_Partners $$
CREATE PROCEDURE p_KCD_Partners(
    IN ps_Subsidiaries VARCHAR(1000),
    IN pd_Ngay_Ct1     DATETIME,
    IN pd_Ngay_Ct2     DATETIME,
    IN ps_Tk           VARCHAR(1000),
    IN ps_Ma_Dt        VARCHAR(32))
BEGIN
    DROP TEMPORARY TABLE IF EXISTS tmp_KCD_Dt;
    CREATE TEMPORARY TABLE tmp_KCD_Dt
    SELECT m.Ma_Dt, SUM(m.Dk) AS Dk, SUM(m.No) AS No, SUM(m.Co) AS Co,
           SUM(m.Dk_NT) AS Dk_NT, SUM(m.No_NT) AS No_NT, SUM(m.Co_NT) AS Co_NT
    FROM (SELECT IFNULL(b.nvc_Note1, '') AS Ma_Dt, IFNULL(b.nvc_Debit, 0) - IFNULL(b.nvc_Credit, 0) AS Dk, 0 AS No, 0 AS Co,
                 IFNULL(b.nvc_DebitProc, 0) - IFNULL(b.nvc_CreditProc, 0) AS Dk_NT, 0 AS No_NT, 0 AS Co_NT
          FROM CDKT b
          WHERE fn_InSubsidiaries(ps_Subsidiaries, b.Subsidiary) AND fn_TkIn(b.nvc_Base, ps_Tk)
          UNION ALL
          SELECT IFNULL(x.Ma_Dt, ''), IF(x.Ngay_Ct < pd_Ngay_Ct1, IF(x.No_Co = 'N', x.Tien_Ps, -x.Tien_Ps), 0),
                 IF(x.Ngay_Ct >= pd_Ngay_Ct1 AND x.No_Co = 'N', x.Tien_Ps, 0), IF(x.Ngay_Ct >= pd_Ngay_Ct1 AND x.No_Co = 'C', x.Tien_Ps, 0),
                 IF(x.Ngay_Ct < pd_Ngay_Ct1, IF(x.No_Co = 'N', x.Tien_NT, -x.Tien_NT), 0),
                 IF(x.Ngay_Ct >= pd_Ngay_Ct1 AND x.No_Co = 'N', x.Tien_NT, 0), IF(x.Ngay_Ct >= pd_Ngay_Ct1 AND x.No_Co = 'C', x.Tien_NT, 0)
          FROM V_GL_Lines x
          WHERE fn_InSubsidiaries(ps_Subsidiaries, x.Subsidiary) AND x.Ngay_Ct <= pd_Ngay_Ct2 AND fn_TkIn(x.Tk, ps_Tk)) m
    WHERE IFNULL(ps_Ma_Dt, '') = '' OR m.Ma_Dt = ps_Ma_Dt
    GROUP BY m.Ma_Dt;
END $$

-- ReportDataAccess.KCD02_Get (FormKCD02NViewer, the ageing of account @ps_Tk (131 when empty) by partner):
-- one row a posted line of the account up to @pd_Ngay_Ct2 of a partner with a balance, then the partner's
-- total row (Ngay_Hd NULL, shown in bold): Column1 the partner, Column2 its name, Column8 the account,
-- Column22 the voucher code, So_Seri0 the voucher number, Ngay_Hd its date, Ten_Hd the contract, Dk_Co
-- the partner's balance before @pd_Ngay_Ct1, Cl_Phat_Sinh the line's amount (debit positive),
-- Cl_Luy_Ke the partner's balance after it, Cl_CK its balance on @pd_Ngay_Ct2; Stt, Stt1, Stt2, Stt3 the
-- line's amount in the column of its age on @pd_Ngay_Ct2: up to @pi_Ngay_Ky days (30 when not given),
-- up to twice, three times, and older. The Ng_ columns hold the same in foreign currency. @ps_No_Co,
-- @ps_Ma_Bp and @ps_Ma_Hd narrow the lines to a side ('N' or 'C'), department and contract; partners are
-- not grouped in this database, so @ps_Ma_Nh_Dt does not narrow.
DROP PROCEDURE IF EXISTS KCD02 $$
CREATE PROCEDURE KCD02(
    IN ps_Subsidiaries VARCHAR(1000),
    IN pd_Ngay_Ct1     DATETIME,
    IN pd_Ngay_Ct2     DATETIME,
    IN pi_Ngay_Ky      VARCHAR(16),
    IN ps_No_Co        VARCHAR(32),
    IN ps_Tk           VARCHAR(32),
    IN ps_Ma_Bp        VARCHAR(32),
    IN ps_Ma_Hd        VARCHAR(32),
    IN ps_Ma_Nh_Dt     VARCHAR(32),
    IN ps_Ma_Dt        VARCHAR(32),
    IN pi_VND_NT       INT,
    IN pi_English      INT)
BEGIN
    DECLARE vi_Days INT DEFAULT IF(fn_Num(pi_Ngay_Ky) > 0, fn_Num(pi_Ngay_Ky), 30);
    DECLARE vs_Tk VARCHAR(32) DEFAULT IF(IFNULL(ps_Tk, '') = '', '131', ps_Tk);
    CALL p_KCD_Partners(ps_Subsidiaries, pd_Ngay_Ct1, pd_Ngay_Ct2, vs_Tk, ps_Ma_Dt);
    DROP TEMPORARY TABLE IF EXISTS tmp_KCD02;
    CREATE TEMPORARY TABLE tmp_KCD02
    SELECT IFNULL(x.Ma_Dt, '') AS Ma_Dt, x.Tk, x.InvoiceCode, x.So_Ct, x.Ngay_Ct, x.Ma_Hd, x.IDetailOrder,
           IF(x.No_Co = 'N', x.Tien_Ps, -x.Tien_Ps) AS Amt, IF(x.No_Co = 'N', x.Tien_NT, -x.Tien_NT) AS Amt_NT,
           FLOOR(DATEDIFF(pd_Ngay_Ct2, x.Ngay_Ct) / vi_Days) AS Age
    FROM V_GL_Lines x
    WHERE fn_InSubsidiaries(ps_Subsidiaries, x.Subsidiary) AND x.Ngay_Ct <= pd_Ngay_Ct2 AND x.Tk LIKE CONCAT(vs_Tk, '%')
      AND (IFNULL(ps_No_Co, '') NOT IN ('N', 'C') OR x.No_Co = ps_No_Co)
      AND (IFNULL(ps_Ma_Bp, '') = '' OR x.Ma_Bp = ps_Ma_Bp)
      AND (IFNULL(ps_Ma_Hd, '') = '' OR x.Ma_Hd = ps_Ma_Hd)
      AND (IFNULL(ps_Ma_Dt, '') = '' OR x.Ma_Dt = ps_Ma_Dt);
    SELECT r.Column1, p.ten_dt AS Column2, r.Column8, r.Column22, r.So_Seri0, r.Ngay_Hd, r.Ten_Hd,
           t.Dk AS Dk_Co, r.Amt AS Cl_Phat_Sinh, r.Luy_Ke AS Cl_Luy_Ke, t.Dk + t.No - t.Co AS Cl_CK,
           IF(r.Age = 0, r.Amt, 0) AS Stt, IF(r.Age = 1, r.Amt, 0) AS Stt1, IF(r.Age = 2, r.Amt, 0) AS Stt2, IF(r.Age > 2, r.Amt, 0) AS Stt3,
           t.Dk_NT AS Ng_Dk_Co, r.Amt_NT AS Ng_Phat_Sinh, r.Luy_Ke_NT AS Ng_Luy_Ke, t.Dk_NT + t.No_NT - t.Co_NT AS Ng_CK,
           IF(r.Age = 0, r.Amt_NT, 0) AS Ng_Stt, IF(r.Age = 1, r.Amt_NT, 0) AS Ng_Stt1, IF(r.Age = 2, r.Amt_NT, 0) AS Ng_Stt2,
           IF(r.Age > 2, r.Amt_NT, 0) AS Ng_Stt3
    FROM (SELECT l.Ma_Dt AS Column1, l.Tk AS Column8, l.InvoiceCode AS Column22, l.So_Ct AS So_Seri0, l.Ngay_Ct AS Ngay_Hd,
                 l.Ma_Hd AS Ten_Hd, l.Amt, l.Amt_NT, l.Age,
                 SUM(l.Amt) OVER (PARTITION BY l.Ma_Dt ORDER BY l.Ngay_Ct, l.So_Ct, l.IDetailOrder) AS Luy_Ke,
                 SUM(l.Amt_NT) OVER (PARTITION BY l.Ma_Dt ORDER BY l.Ngay_Ct, l.So_Ct, l.IDetailOrder) AS Luy_Ke_NT,
                 0 AS Kind, l.Ngay_Ct AS D, l.So_Ct AS N, l.IDetailOrder AS I
          FROM tmp_KCD02 l
          UNION ALL
          SELECT l.Ma_Dt, vs_Tk, NULL, NULL, NULL, NULL, SUM(l.Amt), SUM(l.Amt_NT), -1, SUM(l.Amt), SUM(l.Amt_NT), 1, NULL, NULL, NULL
          FROM tmp_KCD02 l GROUP BY l.Ma_Dt) r
    JOIN tmp_KCD_Dt t ON t.Ma_Dt = r.Column1
    LEFT JOIN dm_dt p ON p.ma_dt = r.Column1
    WHERE t.Dk + t.No - t.Co <> 0 OR t.No <> 0 OR t.Co <> 0
    ORDER BY r.Column1, r.Kind, r.D, r.N, r.I;
    DROP TEMPORARY TABLE IF EXISTS tmp_KCD02;
    DROP TEMPORARY TABLE IF EXISTS tmp_KCD_Dt;
END $$

-- ReportDataAccess.KCD05_Get (FormKCD05Viewer, the customers' receivables, account 131): one row a customer
-- with a balance or a movement, from customer @Ma_Sp_Me to customer @Ma_Sp (the viewer's two customer
-- boxes), and a total row (TABLE_NM '9999999999', shown in colour): TABLE_NM the customer, Local/Foreign
-- its name, SUBSIDIARY the companies; BEGIN_AMT, BEGIN_SUM and REAL_BEGIN_SUM the balance before
-- @Ngay_Ct1 (BEGIN_FSUM in foreign currency), ADD_AMT the debit and MINUS_AMT the credit of the period,
-- END_AMT, END_SUM, REAL_END_SUM the balance on @Ngay_Ct2 (END_FSUM, REAL_END_FSUM in foreign currency);
-- the VAT parts (BEGIN_VAT, END_VAT, DIFF_VAT_AMT) and DIFF_ADD_AMT are 0: the ledger keeps no VAT share of
-- a balance. A second result set lists extra columns (FIELD_COL, FIELD_DATA): none here. @Tk_154 (the
-- customer group), @Tk_621 and @Tk_511 .. @Tk_642, @Loai_PB choose nothing more here.
DROP PROCEDURE IF EXISTS K_kcd05 $$
CREATE PROCEDURE K_kcd05(
    IN Subsidiaries VARCHAR(1000),
    IN Ngay_Ct1     DATETIME,
    IN Ngay_Ct2     DATETIME,
    IN Tk_154       VARCHAR(32),
    IN Ma_Sp_Me     VARCHAR(32),
    IN Ma_Sp        VARCHAR(32),
    IN Tk_621       VARCHAR(254),
    IN Tk_511       VARCHAR(32),
    IN Tk_521       VARCHAR(32),
    IN Tk_333       VARCHAR(32),
    IN Tk_641       VARCHAR(32),
    IN Tk_642       VARCHAR(32),
    IN Loai_PB      VARCHAR(32),
    IN English      INT)
BEGIN
    CALL p_KCD_Partners(Subsidiaries, Ngay_Ct1, Ngay_Ct2, '131', NULL);
    DELETE FROM tmp_KCD_Dt WHERE (Dk = 0 AND No = 0 AND Co = 0)
        OR (IFNULL(Ma_Sp_Me, '') <> '' AND Ma_Dt < Ma_Sp_Me) OR (IFNULL(Ma_Sp, '') <> '' AND Ma_Dt > Ma_Sp);
    SELECT r.* FROM (
        SELECT t.Ma_Dt AS TABLE_NM, p.ten_dt AS Local, p.alias AS `Foreign`, REPLACE(IFNULL(Subsidiaries, ''), '''', '') AS SUBSIDIARY,
               t.Dk AS BEGIN_AMT, 0 AS BEGIN_VAT, t.Dk AS BEGIN_SUM, t.Dk_NT AS BEGIN_FSUM, t.Dk AS REAL_BEGIN_SUM,
               t.No AS ADD_AMT, t.Co AS MINUS_AMT, 0 AS DIFF_ADD_AMT, t.Dk + t.No - t.Co AS END_AMT, 0 AS END_VAT,
               t.Dk + t.No - t.Co AS END_SUM, t.Dk_NT + t.No_NT - t.Co_NT AS END_FSUM, t.Dk + t.No - t.Co AS REAL_END_SUM,
               t.Dk_NT + t.No_NT - t.Co_NT AS REAL_END_FSUM, 0 AS DIFF_VAT_AMT
        FROM tmp_KCD_Dt t LEFT JOIN dm_dt p ON p.ma_dt = t.Ma_Dt
        UNION ALL
        SELECT '9999999999', NULL, NULL, NULL, SUM(t.Dk), 0, SUM(t.Dk), SUM(t.Dk_NT), SUM(t.Dk), SUM(t.No), SUM(t.Co), 0,
               SUM(t.Dk + t.No - t.Co), 0, SUM(t.Dk + t.No - t.Co), SUM(t.Dk_NT + t.No_NT - t.Co_NT),
               SUM(t.Dk + t.No - t.Co), SUM(t.Dk_NT + t.No_NT - t.Co_NT), 0
        FROM tmp_KCD_Dt t) r
    ORDER BY r.TABLE_NM = '9999999999', r.TABLE_NM;
    SELECT CAST(NULL AS CHAR(32)) AS FIELD_COL, CAST(NULL AS CHAR(254)) AS FIELD_DATA FROM DUAL WHERE FALSE;
    DROP TEMPORARY TABLE IF EXISTS tmp_KCD_Dt;
END $$

-- ReportDataAccess.KCD20_Get (FormKCD20Viewer, the partners' cash paid in and capital): one row a partner
-- with posted lines on account 1111 or 4111 in @Ngay_Ct1..@Ngay_Ct2: 00024/00025 its name (local/foreign),
-- k1111 the debit movement of account 1111 against it, c4111 the credit movement of account 4111. @Tk_154
-- narrows to a partner; @Ma_Sp_Me and @Ma_Sp to the lines' product. @Num (OUTPUT) the number of rows.
DROP PROCEDURE IF EXISTS SPSTR02Num $$
CREATE PROCEDURE SPSTR02Num(
    IN    Subsidiaries VARCHAR(1000),
    IN    Ngay_Ct1     DATETIME,
    IN    Ngay_Ct2     DATETIME,
    IN    Tk_154       VARCHAR(32),
    IN    Ma_Sp_Me     VARCHAR(32),
    IN    Ma_Sp        VARCHAR(32),
    INOUT Num          INT)
BEGIN
    DROP TEMPORARY TABLE IF EXISTS tmp_KCD20;
    CREATE TEMPORARY TABLE tmp_KCD20
    SELECT IFNULL(x.Ma_Dt, '') AS Ma_Dt,
           SUM(IF(x.Tk LIKE '1111%' AND x.No_Co = 'N', x.Tien_Ps, 0)) AS k1111,
           SUM(IF(x.Tk LIKE '4111%' AND x.No_Co = 'C', x.Tien_Ps, 0)) AS c4111
    FROM V_GL_Lines x
    WHERE fn_InSubsidiaries(Subsidiaries, x.Subsidiary) AND x.Ngay_Ct BETWEEN Ngay_Ct1 AND Ngay_Ct2
      AND (x.Tk LIKE '1111%' OR x.Tk LIKE '4111%')
      AND (IFNULL(Tk_154, '') = '' OR x.Ma_Dt = Tk_154)
      AND (IFNULL(Ma_Sp_Me, '') = '' OR x.Ma_Sp = Ma_Sp_Me)
      AND (IFNULL(Ma_Sp, '') = '' OR x.Ma_Sp = Ma_Sp)
    GROUP BY 1;
    SELECT COUNT(*) INTO Num FROM tmp_KCD20;
    SELECT p.ten_dt AS `00024`, p.alias AS `00025`, t.k1111, t.c4111
    FROM tmp_KCD20 t LEFT JOIN dm_dt p ON p.ma_dt = t.Ma_Dt
    ORDER BY t.Ma_Dt;
    DROP TEMPORARY TABLE IF EXISTS tmp_KCD20;
END $$

DELIMITER ;

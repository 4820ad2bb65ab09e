-- NorvaVel database, MariaDB form: the general-ledger reports (KTH summaries, KCT detail ledger and journal)
-- over the chart of accounts (DM_TK, 10_accounts.sql), the partners (dm_dt, 11), the opening balances
-- (CDKT, 65_opening_accounts.sql) and the accounting vouchers (ETransaction / ETransaction_Detail and the
-- posted lines ETransaction_Ledger, 41_accounting_vouchers.sql). Every statement can run again.
--
-- Shared rules: @Subsidiaries is EZInstance.Subsidiaries, the quoted list of the user's companies
-- ('C001' or 'C001','C002'); NULL or empty takes every company. An account filter takes the account and
-- its sub-accounts (code prefix). A side filter 'N' (debit) or 'C' (credit) keeps that side only; any other
-- value keeps both. The counter account of a line is the account of the first line of the other side of
-- the same voucher.
SET NAMES utf8mb4;

-- The posted ledger lines with what the reports read of their voucher and line.
CREATE OR REPLACE VIEW V_GL_Lines AS
    SELECT l.IDetailOrder, l.InvoiceOrder, l.InvoiceCode, l.Ngay_Ct, l.So_Ct, l.Tk, l.No_Co, l.Tien_NT, l.Tien_Ps,
           (SELECT o.Tk FROM ETransaction_Ledger o
             WHERE o.InvoiceOrder = l.InvoiceOrder AND o.No_Co <> l.No_Co
             ORDER BY o.IDetailOrder LIMIT 1) AS Tk_Du,
           COALESCE(d.Ma_Dt, e.Ma_Dt) AS Ma_Dt, e.Ma_Dt AS Ma_Dt_Ct, e.Subsidiary,
           COALESCE(d.Dien_Giai, e.Dien_Giai) AS Dien_Giai, COALESCE(d.Dien_GiaiC, e.Dien_GiaiC) AS Dien_GiaiC,
           e.Brief AS Ong_Ba, d.Ma_Bp, d.H_Dong AS Ma_Hd, d.Ma_Km, d.Ma_Sp
    FROM ETransaction_Ledger l
    JOIN ETransaction e ON e.InvoiceOrder = l.InvoiceOrder
    LEFT JOIN ETransaction_Detail d ON d.IDetailOrder = l.IDetailOrder;

DELIMITER $$

-- Whether company @ps_Subsidiary is in the quoted list @ps_Subsidiaries (NULL or empty: every company).
DROP FUNCTION IF EXISTS fn_InSubsidiaries $$
CREATE FUNCTION fn_InSubsidiaries(ps_Subsidiaries VARCHAR(1000), ps_Subsidiary VARCHAR(8)) RETURNS BOOLEAN DETERMINISTIC
BEGIN
    RETURN IFNULL(ps_Subsidiaries, '') = ''
        OR FIND_IN_SET(IFNULL(ps_Subsidiary, ''), REPLACE(REPLACE(ps_Subsidiaries, '''', ''), ' ', '')) > 0;
END $$

-- ReportDataAccess.KTH01_Get (FormKTH01Viewer): the posted movement of account @Tk (every account when
-- empty) from @Ngay_Ct1 to @Ngay_Ct2, one row a counter account (cut to level @Bac_Tk: 1 = three digits,
-- 2 = four, ...; whole when 0 or NULL) in code order; a row's TK opens the detail ledger KCT01 of @Tk
-- against it. NO_DK/CO_DK: the debit/credit movement of @Tk against the row's account (_QD local
-- currency, plain foreign). @Tk_Du narrows the counter accounts, @No_Co the side of @Tk, @Ma_Dt the line's
-- partner, @Ma_Dt_Du the voucher's partner; @Ma_Ct (a list of voucher codes) the voucher code.
DROP PROCEDURE IF EXISTS spKTH01_Get $$
CREATE PROCEDURE spKTH01_Get(
    IN Subsidiaries  VARCHAR(1000),
    IN Ngay_Ct1      DATETIME,
    IN Ngay_Ct2      DATETIME,
    IN Ma_Ct         VARCHAR(1000),
    IN Tk            VARCHAR(32),
    IN Bac_Tk        INT,
    IN Tk_Du         VARCHAR(32),
    IN No_Co         VARCHAR(8),
    IN Ma_Dt         VARCHAR(32),
    IN Ma_Dt_Du      VARCHAR(32),
    IN English       INT,
    IN VND_NT        INT)
BEGIN
    SELECT g.TK, a.Ten_Tk AS TEN_TK, a.Ten_Tk_Ang AS TEN_TK_E,
           g.NO_DK_QD, g.CO_DK_QD, g.NO_DK, g.CO_DK
    FROM (SELECT IF(IFNULL(Bac_Tk, 0) > 0, LEFT(x.Tk_Du, Bac_Tk + 2), x.Tk_Du) AS TK,
                 SUM(IF(x.No_Co = 'N', x.Tien_Ps, 0)) AS NO_DK_QD, SUM(IF(x.No_Co = 'C', x.Tien_Ps, 0)) AS CO_DK_QD,
                 SUM(IF(x.No_Co = 'N', x.Tien_NT, 0)) AS NO_DK, SUM(IF(x.No_Co = 'C', x.Tien_NT, 0)) AS CO_DK
          FROM V_GL_Lines x
          WHERE fn_InSubsidiaries(Subsidiaries, x.Subsidiary)
            AND x.Ngay_Ct BETWEEN Ngay_Ct1 AND Ngay_Ct2
            AND (IFNULL(Tk, '') = '' OR x.Tk LIKE CONCAT(Tk, '%'))
            AND (IFNULL(Tk_Du, '') = '' OR x.Tk_Du LIKE CONCAT(Tk_Du, '%'))
            AND (IFNULL(No_Co, '') NOT IN ('N', 'C') OR x.No_Co = No_Co)
            AND (IFNULL(Ma_Dt, '') = '' OR x.Ma_Dt = Ma_Dt)
            AND (IFNULL(Ma_Dt_Du, '') = '' OR x.Ma_Dt_Ct = Ma_Dt_Du)
            AND (IFNULL(Ma_Ct, '') = '' OR FIND_IN_SET(x.InvoiceCode, REPLACE(REPLACE(Ma_Ct, '''', ''), ' ', '')) > 0)
          GROUP BY 1) g
    LEFT JOIN DM_TK a ON a.COD_TK = g.TK
    ORDER BY g.TK;
END $$

-- ReportDataAccess.KCT01_Get (FormKCT01Viewer, the detail ledger of an account): the opening balance of
-- account @ps_Tk (and sub-accounts; every account when empty) on @pd_Ngay_Ct1 (CDKT plus the posted lines
-- before it) as a first row with no date, then its posted lines of @pd_Ngay_Ct1..@pd_Ngay_Ct2 in date and
-- voucher order: tk the counter account, TT_Nguyen_Te_No/Co the local-currency movement, nt_no_nt/nt_co_nt
-- the foreign one, ps_no_nt/ps_co_nt the running balance after the line (local currency; foreign when
-- @pi_VND_NT = 1) on its debit or credit side, SoDu_Cuoi_Nt the foreign balance after the row (the viewer
-- colours a row where it is 0). The other arguments narrow the lines: voucher codes
-- @ps_Ma_Ct (a list), numbers @ps_So_Ct1..@ps_So_Ct2, foreign amounts @pi_TTien_Nt1..@pi_TTien_Nt2,
-- @ps_Tk_Du, @ps_No_Co, partner @ps_Ma_Dt (the line's) and @ps_Ma_Dt_Du (the voucher's), contract,
-- department, fee and product codes, words of the descriptions and payer. The ledger holds posted lines
-- only, so @pi_Posted has nothing more to narrow.
DROP PROCEDURE IF EXISTS spt_Report_KCT01 $$
CREATE PROCEDURE spt_Report_KCT01(
    IN ps_Subsidiaries VARCHAR(1000),
    IN pd_Ngay_Ct1     DATETIME,
    IN pd_Ngay_Ct2     DATETIME,
    IN ps_Ma_Ct        VARCHAR(1000),
    IN ps_So_Ct1       VARCHAR(32),
    IN ps_So_Ct2       VARCHAR(32),
    IN pi_TTien_Nt1    DECIMAL(19,4),
    IN pi_TTien_Nt2    DECIMAL(19,4),
    IN ps_Tk           VARCHAR(32),
    IN ps_Tk_Du        VARCHAR(32),
    IN ps_No_Co        VARCHAR(8),
    IN ps_Ma_Dt0       VARCHAR(32),
    IN ps_Ma_Dt        VARCHAR(32),
    IN ps_Ma_Dt_Du     VARCHAR(32),
    IN ps_Ma_Hd        VARCHAR(32),
    IN ps_Ma_Bp        VARCHAR(32),
    IN ps_Ma_Km        VARCHAR(32),
    IN ps_Ma_Sp        VARCHAR(32),
    IN ps_Dien_Giai    VARCHAR(254),
    IN ps_Desc_EN      VARCHAR(254),
    IN ps_Ong_Ba       VARCHAR(254),
    IN pi_Posted       INT,
    IN pi_English      INT,
    IN pi_VND_NT       INT)
BEGIN
    DECLARE vf_Open    DECIMAL(19,4);
    DECLARE vf_Open_NT DECIMAL(19,4);
    SELECT IFNULL(SUM(IFNULL(b.nvc_Debit, 0) - IFNULL(b.nvc_Credit, 0)), 0),
           IFNULL(SUM(IFNULL(b.nvc_DebitProc, 0) - IFNULL(b.nvc_CreditProc, 0)), 0)
      INTO vf_Open, vf_Open_NT
      FROM CDKT b
     WHERE fn_InSubsidiaries(ps_Subsidiaries, b.Subsidiary)
       AND (IFNULL(ps_Tk, '') = '' OR b.nvc_Base LIKE CONCAT(ps_Tk, '%'));
    SELECT vf_Open + IFNULL(SUM(IF(x.No_Co = 'N', x.Tien_Ps, -x.Tien_Ps)), 0),
           vf_Open_NT + IFNULL(SUM(IF(x.No_Co = 'N', x.Tien_NT, -x.Tien_NT)), 0)
      INTO vf_Open, vf_Open_NT
      FROM V_GL_Lines x
     WHERE fn_InSubsidiaries(ps_Subsidiaries, x.Subsidiary)
       AND x.Ngay_Ct < pd_Ngay_Ct1
       AND (IFNULL(ps_Tk, '') = '' OR x.Tk LIKE CONCAT(ps_Tk, '%'));

    SELECT r.Ngay_Ct, r.Ma_Ct, r.So_Ct, r.tk, r.ma_dt, r.dien_giai, r.dien_giai_en, r.Ong_Ba,
           r.TT_Nguyen_Te_No, r.TT_Nguyen_Te_Co, r.nt_no_nt, r.nt_co_nt,
           IF(r.Bal >= 0, r.Bal, 0) AS ps_no_nt, IF(r.Bal < 0, -r.Bal, 0) AS ps_co_nt, r.Bal_NT AS SoDu_Cuoi_Nt
    FROM (
        SELECT CAST(NULL AS DATETIME) AS Ngay_Ct, CAST(NULL AS CHAR(32)) AS Ma_Ct, CAST(NULL AS CHAR(32)) AS So_Ct,
               CAST(NULL AS CHAR(32)) AS tk, CAST(NULL AS CHAR(32)) AS ma_dt, CAST(NULL AS CHAR(254)) AS dien_giai,
               CAST(NULL AS CHAR(254)) AS dien_giai_en, CAST(NULL AS CHAR(254)) AS Ong_Ba,
               CAST(0 AS DECIMAL(19,4)) AS TT_Nguyen_Te_No, CAST(0 AS DECIMAL(19,4)) AS TT_Nguyen_Te_Co,
               CAST(0 AS DECIMAL(19,4)) AS nt_no_nt, CAST(0 AS DECIMAL(19,4)) AS nt_co_nt,
               IF(IFNULL(pi_VND_NT, 0) = 1, vf_Open_NT, vf_Open) AS Bal, vf_Open_NT AS Bal_NT, '' AS SortKey
        UNION ALL
        SELECT x.Ngay_Ct, x.InvoiceCode, x.So_Ct, x.Tk_Du, x.Ma_Dt, x.Dien_Giai, x.Dien_GiaiC, x.Ong_Ba,
               IF(x.No_Co = 'N', x.Tien_Ps, 0), IF(x.No_Co = 'C', x.Tien_Ps, 0),
               IF(x.No_Co = 'N', x.Tien_NT, 0), IF(x.No_Co = 'C', x.Tien_NT, 0),
               IF(IFNULL(pi_VND_NT, 0) = 1, vf_Open_NT, vf_Open)
                 + SUM(IF(IFNULL(pi_VND_NT, 0) = 1, IF(x.No_Co = 'N', x.Tien_NT, -x.Tien_NT), IF(x.No_Co = 'N', x.Tien_Ps, -x.Tien_Ps)))
                   OVER (ORDER BY x.Ngay_Ct, x.So_Ct, x.IDetailOrder),
               vf_Open_NT + SUM(IF(x.No_Co = 'N', x.Tien_NT, -x.Tien_NT)) OVER (ORDER BY x.Ngay_Ct, x.So_Ct, x.IDetailOrder),
               CONCAT(DATE_FORMAT(x.Ngay_Ct, '%Y%m%d'), IFNULL(x.So_Ct, ''), x.IDetailOrder)
        FROM V_GL_Lines x
        WHERE fn_InSubsidiaries(ps_Subsidiaries, x.Subsidiary)
          AND x.Ngay_Ct BETWEEN pd_Ngay_Ct1 AND pd_Ngay_Ct2
          AND (IFNULL(ps_Tk, '') = '' OR x.Tk LIKE CONCAT(ps_Tk, '%'))
          AND (IFNULL(ps_Tk_Du, '') = '' OR x.Tk_Du LIKE CONCAT(ps_Tk_Du, '%'))
          AND (IFNULL(ps_No_Co, '') NOT IN ('N', 'C') OR x.No_Co = ps_No_Co)
          AND (IFNULL(ps_Ma_Ct, '') = '' OR FIND_IN_SET(x.InvoiceCode, REPLACE(REPLACE(ps_Ma_Ct, '''', ''), ' ', '')) > 0)
          AND (IFNULL(ps_So_Ct1, '') = '' OR x.So_Ct >= ps_So_Ct1)
          AND (IFNULL(ps_So_Ct2, '') = '' OR x.So_Ct <= ps_So_Ct2)
          AND (IFNULL(pi_TTien_Nt1, 0) = 0 OR x.Tien_NT >= pi_TTien_Nt1)
          AND (IFNULL(pi_TTien_Nt2, 0) = 0 OR x.Tien_NT <= pi_TTien_Nt2)
          AND (IFNULL(ps_Ma_Dt, '') = '' OR x.Ma_Dt = ps_Ma_Dt)
          AND (IFNULL(ps_Ma_Dt0, '') = '' OR x.Ma_Dt = ps_Ma_Dt0)
          AND (IFNULL(ps_Ma_Dt_Du, '') = '' OR x.Ma_Dt_Ct = ps_Ma_Dt_Du)
          AND (IFNULL(ps_Ma_Hd, '') = '' OR x.Ma_Hd = ps_Ma_Hd)
          AND (IFNULL(ps_Ma_Bp, '') = '' OR x.Ma_Bp = ps_Ma_Bp)
          AND (IFNULL(ps_Ma_Km, '') = '' OR x.Ma_Km = ps_Ma_Km)
          AND (IFNULL(ps_Ma_Sp, '') = '' OR x.Ma_Sp = ps_Ma_Sp)
          AND (IFNULL(ps_Dien_Giai, '') = '' OR x.Dien_Giai LIKE CONCAT('%', ps_Dien_Giai, '%'))
          AND (IFNULL(ps_Desc_EN, '') = '' OR x.Dien_GiaiC LIKE CONCAT('%', ps_Desc_EN, '%'))
          AND (IFNULL(ps_Ong_Ba, '') = '' OR x.Ong_Ba LIKE CONCAT('%', ps_Ong_Ba, '%'))
    ) r
    ORDER BY r.SortKey;
END $$

-- ReportDataAccess.KCT10_Get (FormKCT10Viewer, the journal): the vouchers' debit lines of
-- @pd_Ngay_Ct1..@pd_Ngay_Ct2 in date and number order, each with its counter (credit) account: Ten_Tk the
-- debit account, Ten_Tk_Du the credit one, TT_NT the amount (local currency), Ty_Gia the rate, Post the
-- voucher's state (1 posted), After_Decimal 0 (the viewer shows a row in bold when it is not 0; every row
-- here is a plain line). @pi_Posted = 1 keeps the posted vouchers; otherwise every voucher but the
-- cancelled ones (state 2). The other arguments narrow as in spt_Report_KCT01 (@ps_Tk the debit account,
-- @ps_Tk_Du the credit one).
DROP PROCEDURE IF EXISTS spt_Report_KCT10 $$
CREATE PROCEDURE spt_Report_KCT10(
    IN ps_Subsidiaries VARCHAR(1000),
    IN pd_Ngay_Ct1     DATETIME,
    IN pd_Ngay_Ct2     DATETIME,
    IN ps_Ma_Ct        VARCHAR(1000),
    IN ps_So_Ct1       VARCHAR(32),
    IN ps_So_Ct2       VARCHAR(32),
    IN pi_TTien_Nt1    DECIMAL(19,4),
    IN pi_TTien_Nt2    DECIMAL(19,4),
    IN ps_Tk           VARCHAR(32),
    IN ps_Tk_Du        VARCHAR(32),
    IN ps_No_Co        VARCHAR(8),
    IN ps_Ma_Dt        VARCHAR(32),
    IN ps_Ma_Hd        VARCHAR(32),
    IN ps_Ma_Bp        VARCHAR(32),
    IN ps_Ma_Dt0       VARCHAR(32),
    IN ps_Ma_Km        VARCHAR(32),
    IN ps_Ma_Sp        VARCHAR(32),
    IN ps_Dien_Giai    VARCHAR(254),
    IN ps_Desc_EN      VARCHAR(254),
    IN ps_Ong_Ba       VARCHAR(254),
    IN pi_Posted       INT,
    IN pi_English      INT)
BEGIN
    SELECT j.Ma_Ct, c.Ten_Ct, j.So_Ct, j.Ngay_Ct, j.Ong_Ba, j.Ten_Tk, j.Ten_Tk_Du,
           j.Ma_Dt, p.ten_dt AS Ten_Dt, j.Ma_Dtct, CAST(NULL AS CHAR(254)) AS Ten_Dtct,
           j.Ma_Sp, CAST(NULL AS CHAR(254)) AS Ten_Sp, j.Ma_Hd, CAST(NULL AS CHAR(254)) AS Ten_Hd,
           j.Ma_Bp, CAST(NULL AS CHAR(254)) AS Ten_Bp, j.Ma_Km, CAST(NULL AS CHAR(254)) AS Ten_Km,
           j.Dien_Giai, j.Desc_EN, j.Ty_Gia, j.TT_NT, j.Post, 0 AS After_Decimal
    FROM (
        SELECT e.InvoiceCode AS Ma_Ct, e.So_Ct, e.Ngay_Ct, e.Brief AS Ong_Ba, d.Tk AS Ten_Tk,
               (SELECT o.Tk FROM ETransaction_Detail o WHERE o.InvoiceOrder = d.InvoiceOrder AND o.No_Co = 'C'
                 ORDER BY o.IDetailOrder LIMIT 1) AS Ten_Tk_Du,
               COALESCE(d.Ma_Dt, e.Ma_Dt) AS Ma_Dt, d.Ma_Dtct, d.Ma_Sp, d.H_Dong AS Ma_Hd, d.Ma_Bp, d.Ma_Km,
               COALESCE(d.Dien_Giai, e.Dien_Giai) AS Dien_Giai, COALESCE(d.Dien_GiaiC, e.Dien_GiaiC) AS Desc_EN,
               d.Ti_Gia AS Ty_Gia, d.Tien_Ps AS TT_NT, d.Tien_NT, e.Posted AS Post, e.Subsidiary, d.IDetailOrder
        FROM ETransaction e JOIN ETransaction_Detail d ON d.InvoiceOrder = e.InvoiceOrder
        WHERE d.No_Co = 'N'
    ) j
    LEFT JOIN dm_ct c ON c.Ma_Ct = j.Ma_Ct
    LEFT JOIN dm_dt p ON p.ma_dt = j.Ma_Dt
    WHERE fn_InSubsidiaries(ps_Subsidiaries, j.Subsidiary)
      AND j.Ngay_Ct BETWEEN pd_Ngay_Ct1 AND pd_Ngay_Ct2
      AND IF(IFNULL(pi_Posted, 0) = 1, j.Post = 1, j.Post <> 2)
      AND (IFNULL(ps_Tk, '') = '' OR j.Ten_Tk LIKE CONCAT(ps_Tk, '%'))
      AND (IFNULL(ps_Tk_Du, '') = '' OR j.Ten_Tk_Du LIKE CONCAT(ps_Tk_Du, '%'))
      AND (IFNULL(ps_Ma_Ct, '') = '' OR FIND_IN_SET(j.Ma_Ct, REPLACE(REPLACE(ps_Ma_Ct, '''', ''), ' ', '')) > 0)
      AND (IFNULL(ps_So_Ct1, '') = '' OR j.So_Ct >= ps_So_Ct1)
      AND (IFNULL(ps_So_Ct2, '') = '' OR j.So_Ct <= ps_So_Ct2)
      AND (IFNULL(pi_TTien_Nt1, 0) = 0 OR j.Tien_NT >= pi_TTien_Nt1)
      AND (IFNULL(pi_TTien_Nt2, 0) = 0 OR j.Tien_NT <= pi_TTien_Nt2)
      AND (IFNULL(ps_Ma_Dt, '') = '' OR j.Ma_Dt = ps_Ma_Dt)
      AND (IFNULL(ps_Ma_Dt0, '') = '' OR j.Ma_Dt = ps_Ma_Dt0)
      AND (IFNULL(ps_Ma_Hd, '') = '' OR j.Ma_Hd = ps_Ma_Hd)
      AND (IFNULL(ps_Ma_Bp, '') = '' OR j.Ma_Bp = ps_Ma_Bp)
      AND (IFNULL(ps_Ma_Km, '') = '' OR j.Ma_Km = ps_Ma_Km)
      AND (IFNULL(ps_Ma_Sp, '') = '' OR j.Ma_Sp = ps_Ma_Sp)
      AND (IFNULL(ps_Dien_Giai, '') = '' OR j.Dien_Giai LIKE CONCAT('%', ps_Dien_Giai, '%'))
      AND (IFNULL(ps_Desc_EN, '') = '' OR j.Desc_EN LIKE CONCAT('%', ps_Desc_EN, '%'))
      AND (IFNULL(ps_Ong_Ba, '') = '' OR j.Ong_Ba LIKE CONCAT('%', ps_Ong_Ba, '%'))
    ORDER BY j.Ngay_Ct, j.So_Ct, j.IDetailOrder;
END $$

-- ReportDataAccess.KTH02_Get (FormKTH02CNViewer, balances of an account by partner): one row a partner of
-- account @s_Tk (and sub-accounts; every account when empty): Reftype_Desc the partner code, Ma_Nh_Dt /
-- Ma_Nh_Dt_FC its name, DuNoDauNam/DuCoDauNam the balance on @d_Ngay_Ct1 (opening balances of CDKT kept
-- under the partner code in nvc_Note1, or under none, plus the posted lines before it), No_Quy/Co_Quy the
-- posted movement of @d_Ngay_Ct1..@d_Ngay_Ct2, No_PS/Co_PS the balance at its end; the _FC columns the same
-- in foreign currency; TYPE 1, a partner row (the viewer shows TYPE 4 rows in bold); UNDERLINE 0 (FormKTH02MHViewer
-- underlines rows of 1). The same figures again under the names FormKTH02MHViewer reads (SO_TK, TEN_TK/E_TEN_TK,
-- DN/CN the balance at the start, DC/CC the movement, DV/CV the balance at the end, NT_ in foreign currency) and
-- FormKTH02TUViewer reads (Ma_Dt, Ten_Dt/Ten_Dt2, No/Co_Dau_Ky01 at the start, No/Co_Dau_Ky02 at the end,
-- No_Lk01/No_Lk02 the debit and credit movement, _Nt in foreign currency). @s_Ma_Dt narrows to a partner;
-- @s_Ma_Bp and @s_Ma_Hd to the lines' department and contract. Partners are not grouped in this database, so @s_Ma_Nh_Dt does not narrow.
-- FormKCT04BTViewer reads them as AccountNo (the partner code its print passes to p_KCT04B as @Ma_Dt), Text_L/Text_F,
-- CurrStartDbB/CrB, CurrDbTotal/CrTotal, CurrEndDbB/CrB (Eng* in foreign currency) and FLAG '1' (a partner row: bold, prints).
DROP PROCEDURE IF EXISTS p_KTH02 $$
CREATE PROCEDURE p_KTH02(
    IN s_Subsidiaries VARCHAR(1000),
    IN d_Ngay_Ct1     DATETIME,
    IN d_Ngay_Ct2     DATETIME,
    IN s_Tk           VARCHAR(32),
    IN s_Ma_Bp        VARCHAR(32),
    IN s_Ma_Hd        VARCHAR(32),
    IN s_Ma_Nh_Dt     VARCHAR(32),
    IN s_Ma_Dt        VARCHAR(32),
    IN i_VND_NT       INT,
    IN i_English      INT)
BEGIN
    SELECT k.*, k.Reftype_Desc AS SO_TK, k.Ma_Nh_Dt AS TEN_TK, k.Ma_Nh_Dt_FC AS E_TEN_TK, k.DuNoDauNam AS DN, k.DuCoDauNam AS CN,
           k.No_Quy AS DC, k.Co_Quy AS CC, k.No_PS AS DV, k.Co_PS AS CV, k.DuNoDauNam_FC AS NT_DN, k.DuCoDauNam_FC AS NT_CN,
           k.No_Quy_FC AS NT_DC, k.Co_Quy_FC AS NT_CC, k.No_PS_FC AS NT_DV, k.Co_PS_FC AS NT_CV,
           k.Reftype_Desc AS Ma_Dt, k.Ma_Nh_Dt AS Ten_Dt, k.Ma_Nh_Dt_FC AS Ten_Dt2, k.DuNoDauNam AS No_Dau_Ky01,
           k.DuCoDauNam AS Co_Dau_Ky01, k.No_PS AS No_Dau_Ky02, k.Co_PS AS Co_Dau_Ky02, k.No_Quy AS No_Lk01, k.Co_Quy AS No_Lk02,
           k.DuNoDauNam_FC AS No_Dau_Ky01_Nt, k.DuCoDauNam_FC AS Co_Dau_Ky01_Nt, k.No_PS_FC AS No_Dau_Ky02_Nt,
           k.Co_PS_FC AS Co_Dau_Ky02_Nt, k.No_Quy_FC AS No_Lk01_Nt, k.Co_Quy_FC AS No_Lk02_Nt,
           '1' AS FLAG, k.Reftype_Desc AS AccountNo, k.Ma_Nh_Dt AS Text_L, k.Ma_Nh_Dt_FC AS Text_F,
           k.DuNoDauNam AS CurrStartDbB, k.DuCoDauNam AS CurrStartCrB, k.No_Quy AS CurrDbTotal, k.Co_Quy AS CurrCrTotal,
           k.No_PS AS CurrEndDbB, k.Co_PS AS CurrEndCrB, k.DuNoDauNam_FC AS EngStartDbB, k.DuCoDauNam_FC AS EngStartCrB,
           k.No_Quy_FC AS EngDbTotal, k.Co_Quy_FC AS EngCrTotal, k.No_PS_FC AS EngEndDbB, k.Co_PS_FC AS EngEndCrB
    FROM (
        SELECT 1 AS TYPE, 0 AS UNDERLINE, m.Ma_Dt AS Reftype_Desc, p.ten_dt AS Ma_Nh_Dt, p.alias AS Ma_Nh_Dt_FC,
               IF(SUM(m.Dk) >= 0, SUM(m.Dk), 0) AS DuNoDauNam, IF(SUM(m.Dk) < 0, -SUM(m.Dk), 0) AS DuCoDauNam,
               SUM(m.No_Ps) AS No_Quy, SUM(m.Co_Ps) AS Co_Quy,
               IF(SUM(m.Dk + m.No_Ps - m.Co_Ps) >= 0, SUM(m.Dk + m.No_Ps - m.Co_Ps), 0) AS No_PS,
               IF(SUM(m.Dk + m.No_Ps - m.Co_Ps) < 0, -SUM(m.Dk + m.No_Ps - m.Co_Ps), 0) AS Co_PS,
               IF(SUM(m.Dk_FC) >= 0, SUM(m.Dk_FC), 0) AS DuNoDauNam_FC, IF(SUM(m.Dk_FC) < 0, -SUM(m.Dk_FC), 0) AS DuCoDauNam_FC,
               SUM(m.No_Ps_FC) AS No_Quy_FC, SUM(m.Co_Ps_FC) AS Co_Quy_FC,
               IF(SUM(m.Dk_FC + m.No_Ps_FC - m.Co_Ps_FC) >= 0, SUM(m.Dk_FC + m.No_Ps_FC - m.Co_Ps_FC), 0) AS No_PS_FC,
               IF(SUM(m.Dk_FC + m.No_Ps_FC - m.Co_Ps_FC) < 0, -SUM(m.Dk_FC + m.No_Ps_FC - m.Co_Ps_FC), 0) AS Co_PS_FC
        FROM (
            SELECT IFNULL(b.nvc_Note1, '') AS Ma_Dt,
                   IFNULL(b.nvc_Debit, 0) - IFNULL(b.nvc_Credit, 0) AS Dk, 0 AS No_Ps, 0 AS Co_Ps,
                   IFNULL(b.nvc_DebitProc, 0) - IFNULL(b.nvc_CreditProc, 0) AS Dk_FC, 0 AS No_Ps_FC, 0 AS Co_Ps_FC
            FROM CDKT b
            WHERE fn_InSubsidiaries(s_Subsidiaries, b.Subsidiary)
              AND (IFNULL(s_Tk, '') = '' OR b.nvc_Base LIKE CONCAT(s_Tk, '%'))
              AND IFNULL(s_Ma_Bp, '') = '' AND IFNULL(s_Ma_Hd, '') = ''
            UNION ALL
            SELECT IFNULL(x.Ma_Dt, ''),
                   IF(x.Ngay_Ct < d_Ngay_Ct1, IF(x.No_Co = 'N', x.Tien_Ps, -x.Tien_Ps), 0),
                   IF(x.Ngay_Ct >= d_Ngay_Ct1 AND x.No_Co = 'N', x.Tien_Ps, 0),
                   IF(x.Ngay_Ct >= d_Ngay_Ct1 AND x.No_Co = 'C', x.Tien_Ps, 0),
                   IF(x.Ngay_Ct < d_Ngay_Ct1, IF(x.No_Co = 'N', x.Tien_NT, -x.Tien_NT), 0),
                   IF(x.Ngay_Ct >= d_Ngay_Ct1 AND x.No_Co = 'N', x.Tien_NT, 0),
                   IF(x.Ngay_Ct >= d_Ngay_Ct1 AND x.No_Co = 'C', x.Tien_NT, 0)
            FROM V_GL_Lines x
            WHERE fn_InSubsidiaries(s_Subsidiaries, x.Subsidiary)
              AND x.Ngay_Ct <= d_Ngay_Ct2
              AND (IFNULL(s_Tk, '') = '' OR x.Tk LIKE CONCAT(s_Tk, '%'))
              AND (IFNULL(s_Ma_Bp, '') = '' OR x.Ma_Bp = s_Ma_Bp)
              AND (IFNULL(s_Ma_Hd, '') = '' OR x.Ma_Hd = s_Ma_Hd)
        ) m
        LEFT JOIN dm_dt p ON p.ma_dt = m.Ma_Dt
        WHERE IFNULL(s_Ma_Dt, '') = '' OR m.Ma_Dt = s_Ma_Dt
        GROUP BY m.Ma_Dt, p.ten_dt, p.alias
    ) k
    ORDER BY k.Reftype_Desc;
END $$

DELIMITER ;

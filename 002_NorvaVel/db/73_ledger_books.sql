-- NorvaVel database, MariaDB form: the account books over the posted ledger (V_GL_Lines and
-- fn_InSubsidiaries of 72_ledger_reports.sql) and the opening balances (CDKT, 65_opening_accounts.sql):
-- the general ledger of an account (KCT01SC), the detail book (KCT01NB), the cash book with foreign
-- currency (KCT01NT) and the voucher listing (KCT06). Every statement can run again.
--
-- Shared rules as in 72: @Subsidiaries is the quoted list of the user's companies (NULL or empty: every
-- company); an account filter takes the account and its sub-accounts; a side filter 'N' (debit) or 'C'
-- (credit) keeps that side only. A book is an opening row, the posted lines of the period with the running
-- balance after each, and a closing row: opening + debit - credit = closing.
SET NAMES utf8mb4;

DELIMITER $$

-- The balance (debit less credit; foreign currency when @ps_FC = 1) of account @ps_Tk (and sub-accounts;
-- every account when empty) before day @pd_Ngay: its CDKT opening balances plus the posted lines before it.
DROP FUNCTION IF EXISTS fn_GL_Open $$
CREATE FUNCTION fn_GL_Open(ps_Subsidiaries VARCHAR(1000), ps_Tk VARCHAR(32), pd_Ngay DATETIME, pi_FC INT)
RETURNS DECIMAL(19,4) READS SQL DATA
BEGIN
    DECLARE vf_Open DECIMAL(19,4);
    DECLARE vf_Move DECIMAL(19,4);
    SELECT IFNULL(SUM(IF(IFNULL(pi_FC, 0) = 1, IFNULL(b.nvc_DebitProc, 0) - IFNULL(b.nvc_CreditProc, 0),
                                                IFNULL(b.nvc_Debit, 0) - IFNULL(b.nvc_Credit, 0))), 0)
      INTO vf_Open
      FROM CDKT b
     WHERE fn_InSubsidiaries(ps_Subsidiaries, b.Subsidiary)
       AND (IFNULL(ps_Tk, '') = '' OR b.nvc_Base LIKE CONCAT(ps_Tk, '%'));
    SELECT IFNULL(SUM(IF(x.No_Co = 'N', 1, -1) * IF(IFNULL(pi_FC, 0) = 1, x.Tien_NT, x.Tien_Ps)), 0)
      INTO vf_Move
      FROM V_GL_Lines x
     WHERE fn_InSubsidiaries(ps_Subsidiaries, x.Subsidiary)
       AND x.Ngay_Ct < pd_Ngay
       AND (IFNULL(ps_Tk, '') = '' OR x.Tk LIKE CONCAT(ps_Tk, '%'));
    RETURN vf_Open + vf_Move;
END $$

-- Fills the session table tmp_GL_Book with the book of account @ps_Tk from @pd_Ngay_Ct1 to @pd_Ngay_Ct2:
-- Kind 0 the opening row, 1 a posted line (Tk_Du its counter account, No/Co and No_NT/Co_NT its local and
-- foreign movement, Bal/Bal_NT the balance after it), 2 the closing row (No/Co the period's totals).
-- @ps_Tk_Du, @ps_No_Co, @ps_Ma_Dt (the line's partner), @ps_Ma_Dt_Du (the voucher's) and @ps_Ma_Ct (a
-- list of voucher codes) narrow the lines; the balances stay those of the whole account.
DROP PROCEDURE IF EXISTS p_GL_Book_Fill $$
CREATE PROCEDURE p_GL_Book_Fill(
    IN ps_Subsidiaries VARCHAR(1000),
    IN pd_Ngay_Ct1     DATETIME,
    IN pd_Ngay_Ct2     DATETIME,
    IN ps_Ma_Ct        VARCHAR(1000),
    IN ps_Tk           VARCHAR(32),
    IN ps_Tk_Du        VARCHAR(32),
    IN ps_No_Co        VARCHAR(8),
    IN ps_Ma_Dt        VARCHAR(32),
    IN ps_Ma_Dt_Du     VARCHAR(32))
BEGIN
    DECLARE vf_Open    DECIMAL(19,4) DEFAULT fn_GL_Open(ps_Subsidiaries, ps_Tk, pd_Ngay_Ct1, 0);
    DECLARE vf_Open_NT DECIMAL(19,4) DEFAULT fn_GL_Open(ps_Subsidiaries, ps_Tk, pd_Ngay_Ct1, 1);
    DECLARE vf_No, vf_Co, vf_No_NT, vf_Co_NT DECIMAL(19,4);
    DROP TEMPORARY TABLE IF EXISTS tmp_GL_Book;
    CREATE TEMPORARY TABLE tmp_GL_Book (
        Seq INT, Kind INT, Ngay_Ct DATETIME, Ma_Ct VARCHAR(32), So_Ct VARCHAR(32), Tk VARCHAR(32), Tk_Du VARCHAR(32),
        Ma_Dt VARCHAR(32), Dien_Giai VARCHAR(254), Dien_GiaiC VARCHAR(254), Ong_Ba VARCHAR(254), Ma_Bp VARCHAR(32),
        No DECIMAL(19,4), Co DECIMAL(19,4), No_NT DECIMAL(19,4), Co_NT DECIMAL(19,4),
        Bal DECIMAL(19,4), Bal_NT DECIMAL(19,4));
    INSERT INTO tmp_GL_Book (Seq, Kind, Ngay_Ct, No, Co, No_NT, Co_NT, Bal, Bal_NT)
        VALUES (0, 0, pd_Ngay_Ct1, 0, 0, 0, 0, vf_Open, vf_Open_NT);
    INSERT INTO tmp_GL_Book
    SELECT ROW_NUMBER() OVER (ORDER BY x.Ngay_Ct, x.So_Ct, x.IDetailOrder), 1, x.Ngay_Ct, x.InvoiceCode, x.So_Ct,
           x.Tk, x.Tk_Du, x.Ma_Dt, x.Dien_Giai, x.Dien_GiaiC, x.Ong_Ba, x.Ma_Bp,
           IF(x.No_Co = 'N', x.Tien_Ps, 0), IF(x.No_Co = 'C', x.Tien_Ps, 0),
           IF(x.No_Co = 'N', x.Tien_NT, 0), IF(x.No_Co = 'C', x.Tien_NT, 0),
           vf_Open + SUM(IF(x.No_Co = 'N', x.Tien_Ps, -x.Tien_Ps)) OVER (ORDER BY x.Ngay_Ct, x.So_Ct, x.IDetailOrder),
           vf_Open_NT + SUM(IF(x.No_Co = 'N', x.Tien_NT, -x.Tien_NT)) OVER (ORDER BY x.Ngay_Ct, x.So_Ct, x.IDetailOrder)
    FROM V_GL_Lines x
    WHERE fn_InSubsidiaries(ps_Subsidiaries, x.Subsidiary)
      AND x.Ngay_Ct BETWEEN pd_Ngay_Ct1 AND pd_Ngay_Ct2
      AND (IFNULL(ps_Tk, '') = '' OR x.Tk LIKE CONCAT(ps_Tk, '%'))
      AND (IFNULL(ps_Tk_Du, '') = '' OR x.Tk_Du LIKE CONCAT(ps_Tk_Du, '%'))
      AND (IFNULL(ps_No_Co, '') NOT IN ('N', 'C') OR x.No_Co = ps_No_Co)
      AND (IFNULL(ps_Ma_Dt, '') = '' OR x.Ma_Dt = ps_Ma_Dt)
      AND (IFNULL(ps_Ma_Dt_Du, '') = '' OR x.Ma_Dt_Ct = ps_Ma_Dt_Du)
      AND (IFNULL(ps_Ma_Ct, '') = '' OR FIND_IN_SET(x.InvoiceCode, REPLACE(REPLACE(ps_Ma_Ct, '''', ''), ' ', '')) > 0);
    SELECT IFNULL(SUM(No), 0), IFNULL(SUM(Co), 0), IFNULL(SUM(No_NT), 0), IFNULL(SUM(Co_NT), 0)
      INTO vf_No, vf_Co, vf_No_NT, vf_Co_NT FROM tmp_GL_Book WHERE Kind = 1;
    INSERT INTO tmp_GL_Book (Seq, Kind, Ngay_Ct, No, Co, No_NT, Co_NT, Bal, Bal_NT)
        VALUES (999999999, 2, pd_Ngay_Ct2, vf_No, vf_Co, vf_No_NT, vf_Co_NT,
                vf_Open + vf_No - vf_Co, vf_Open_NT + vf_No_NT - vf_Co_NT);
END $$

-- ReportDataAccess.KCT01SC_Get (FormKCT01SCViewer, the general ledger of an account): T4 voucher code,
-- T5 number, T6 date, T2/T3 the description (local/foreign), C1 the counter account, N1/N2 the local
-- debit/credit, N3/N4 the foreign ones; the opening and closing rows carry the balance on its side in
-- N1..N4 and _HSD = 1 (the viewer shows them in bold), a line _HSD = 0.
DROP PROCEDURE IF EXISTS spt_Report_KCT01SC $$
CREATE PROCEDURE spt_Report_KCT01SC(
    IN ps_Subsidiaries VARCHAR(1000),
    IN pd_Ngay_Ct1     DATETIME,
    IN pd_Ngay_Ct2     DATETIME,
    IN ps_Ma_Ct        VARCHAR(1000),
    IN ps_Tk           VARCHAR(32),
    IN ps_Tk_Du        VARCHAR(32),
    IN ps_No_Co        VARCHAR(8),
    IN ps_Ma_Dt        VARCHAR(32),
    IN ps_Ma_Dt_Du     VARCHAR(32),
    IN pi_English      INT,
    IN pi_VND_NT       INT)
BEGIN
    CALL p_GL_Book_Fill(ps_Subsidiaries, pd_Ngay_Ct1, pd_Ngay_Ct2, ps_Ma_Ct, ps_Tk, ps_Tk_Du, ps_No_Co, ps_Ma_Dt, ps_Ma_Dt_Du);
    SELECT b.Ma_Ct AS T4, b.So_Ct AS T5, b.Ngay_Ct AS T6, b.Dien_Giai AS T2, b.Dien_GiaiC AS T3, b.Tk_Du AS C1,
           IF(b.Kind = 1, b.No, IF(b.Bal >= 0, b.Bal, 0)) AS N1, IF(b.Kind = 1, b.Co, IF(b.Bal < 0, -b.Bal, 0)) AS N2,
           IF(b.Kind = 1, b.No_NT, IF(b.Bal_NT >= 0, b.Bal_NT, 0)) AS N3, IF(b.Kind = 1, b.Co_NT, IF(b.Bal_NT < 0, -b.Bal_NT, 0)) AS N4,
           IF(b.Kind = 1, 0, 1) AS _HSD
    FROM tmp_GL_Book b ORDER BY b.Seq;
    DROP TEMPORARY TABLE IF EXISTS tmp_GL_Book;
END $$

-- ReportDataAccess.KCT01NB_Get (FormKCT01NBViewer, the detail book of an account): Ma_Ct, So_Ct, Ngay_Ct,
-- Dien_Giai, TK the counter account, Ten_Dt the partner's name, Ten_Vt/Ten_Vt2 the description
-- (local/foreign); So_Luong/So_Luong_mn the local debit/credit movement, No_Phat_Sinh/Co_Phat_Sinh the
-- balance after the row on its side; ma_nt_goc/ma_nt_mn and no_phat_sinh_nt/co_phat_sinh_nt the same in
-- foreign currency. The first row is the opening balance, the last the period's totals and the closing one.
DROP PROCEDURE IF EXISTS spt_Report_KCT01NB $$
CREATE PROCEDURE spt_Report_KCT01NB(
    IN ps_Subsidiaries VARCHAR(1000),
    IN pd_Ngay_Ct1     DATETIME,
    IN pd_Ngay_Ct2     DATETIME,
    IN ps_Ma_Ct        VARCHAR(1000),
    IN ps_Tk           VARCHAR(32),
    IN ps_No_Co        VARCHAR(8),
    IN ps_Ma_Dt        VARCHAR(32),
    IN pi_English      INT,
    IN pi_VND_NT       INT)
BEGIN
    CALL p_GL_Book_Fill(ps_Subsidiaries, pd_Ngay_Ct1, pd_Ngay_Ct2, ps_Ma_Ct, ps_Tk, NULL, ps_No_Co, ps_Ma_Dt, NULL);
    SELECT b.Ma_Ct, b.So_Ct, b.Dien_Giai, b.Tk_Du AS TK, p.ten_dt AS Ten_Dt, b.Dien_Giai AS Ten_Vt, b.Dien_GiaiC AS Ten_Vt2,
           b.Ngay_Ct, b.No AS So_Luong, b.Co AS So_Luong_mn,
           IF(b.Bal >= 0, b.Bal, 0) AS No_Phat_Sinh, IF(b.Bal < 0, -b.Bal, 0) AS Co_Phat_Sinh,
           b.No_NT AS ma_nt_goc, b.Co_NT AS ma_nt_mn,
           IF(b.Bal_NT >= 0, b.Bal_NT, 0) AS no_phat_sinh_nt, IF(b.Bal_NT < 0, -b.Bal_NT, 0) AS co_phat_sinh_nt
    FROM tmp_GL_Book b LEFT JOIN dm_dt p ON p.ma_dt = b.Ma_Dt
    ORDER BY b.Seq;
    DROP TEMPORARY TABLE IF EXISTS tmp_GL_Book;
END $$

-- ReportDataAccess.KCT01NT_Get (FormKCT01NTViewer, the cash book in local and foreign currency): Ngay_Ct,
-- So_Ct, Loai the partner ('T' on the opening and closing rows, which the viewer shows in bold),
-- Ong_Ba_Bt the partner's name, DESC_VN/DESC_EN the description, Ma_Tt the counter account, Ty_Gia /
-- Ty_Gia2 the rate (local over foreign), Nt01/Nt02 the local debit/credit movement, Nt01_1/Nt02_1 the
-- balance after the row on its side, Nt01g/Nt02g and Nt01g_1/Nt02g_1 the same in foreign currency.
-- @ps_So_Ct1..2, @pi_TTien_Nt1..2, @ps_Ma_Hd, @ps_Ma_Bp, @ps_Ma_Km, @ps_Ma_Sp and the words narrow nothing
-- more here than the account, side, partners and voucher codes; the ledger keeps no currency code, so
-- @ps_Ma_Tte does not narrow.
DROP PROCEDURE IF EXISTS spt_Report_KCT01NT $$
CREATE PROCEDURE spt_Report_KCT01NT(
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
    IN ps_Ma_Tte       VARCHAR(8),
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
    CALL p_GL_Book_Fill(ps_Subsidiaries, pd_Ngay_Ct1, pd_Ngay_Ct2, ps_Ma_Ct, ps_Tk, ps_Tk_Du, ps_No_Co,
                        COALESCE(NULLIF(ps_Ma_Dt, ''), ps_Ma_Dt0), ps_Ma_Dt_Du);
    SELECT b.Ngay_Ct, b.So_Ct, IF(b.Kind = 1, b.Ma_Dt, 'T') AS Loai, p.ten_dt AS Ong_Ba_Bt,
           b.Dien_Giai AS DESC_VN, b.Dien_GiaiC AS DESC_EN, b.Tk_Du AS Ma_Tt,
           IF(b.No_NT + b.Co_NT <> 0, (b.No + b.Co) / (b.No_NT + b.Co_NT), NULL) AS Ty_Gia,
           IF(b.No_NT + b.Co_NT <> 0, (b.No + b.Co) / (b.No_NT + b.Co_NT), NULL) AS Ty_Gia2,
           b.No AS Nt01, b.Co AS Nt02, IF(b.Bal >= 0, b.Bal, 0) AS Nt01_1, IF(b.Bal < 0, -b.Bal, 0) AS Nt02_1,
           b.No_NT AS Nt01g, b.Co_NT AS Nt02g, IF(b.Bal_NT >= 0, b.Bal_NT, 0) AS Nt01g_1, IF(b.Bal_NT < 0, -b.Bal_NT, 0) AS Nt02g_1
    FROM tmp_GL_Book b LEFT JOIN dm_dt p ON p.ma_dt = b.Ma_Dt
    ORDER BY b.Seq;
    DROP TEMPORARY TABLE IF EXISTS tmp_GL_Book;
END $$

-- ReportDataAccess.KCT06_Get (FormKCT06Viewer, the voucher listing): the posted lines of
-- @Ngay_Ct1..@Ngay_Ct2 voucher by voucher: TK the voucher code, CL_TEN its number, CL_MA its date,
-- MA_BP/TEN_BP the department, TEN_TK/TEN_TK2 the description, SO_CT the account, SDDN_NB/SDCK_NB the
-- debit/credit; BOLD 0, and a last row of the totals with BOLD 1 (the viewer shows it in bold).
-- @Ma_Ct (a list of voucher codes), @So_Ct1..@So_Ct2 and @Tk (the line's account) narrow the lines.
DROP PROCEDURE IF EXISTS spKCT06_Get $$
CREATE PROCEDURE spKCT06_Get(
    IN Subsidiaries VARCHAR(1000),
    IN Ngay_Ct1     DATETIME,
    IN Ngay_Ct2     DATETIME,
    IN Ma_Ct        VARCHAR(1000),
    IN So_Ct1       VARCHAR(32),
    IN So_Ct2       VARCHAR(32),
    IN Tk           VARCHAR(32),
    IN English      INT)
BEGIN
    SELECT r.TK, r.CL_TEN, r.CL_MA, r.MA_BP, r.TEN_BP, r.TEN_TK, r.TEN_TK2, r.SO_CT, r.SDDN_NB, r.SDCK_NB, r.BOLD
    FROM (
        SELECT x.InvoiceCode AS TK, x.So_Ct AS CL_TEN, x.Ngay_Ct AS CL_MA, x.Ma_Bp AS MA_BP, CAST(NULL AS CHAR(254)) AS TEN_BP,
               x.Dien_Giai AS TEN_TK, x.Dien_GiaiC AS TEN_TK2, x.Tk AS SO_CT,
               IF(x.No_Co = 'N', x.Tien_Ps, 0) AS SDDN_NB, IF(x.No_Co = 'C', x.Tien_Ps, 0) AS SDCK_NB, 0 AS BOLD,
               CONCAT(DATE_FORMAT(x.Ngay_Ct, '%Y%m%d'), IFNULL(x.So_Ct, ''), x.IDetailOrder) AS SortKey
        FROM V_GL_Lines x
        WHERE fn_InSubsidiaries(Subsidiaries, x.Subsidiary)
          AND x.Ngay_Ct BETWEEN Ngay_Ct1 AND Ngay_Ct2
          AND (IFNULL(Ma_Ct, '') = '' OR FIND_IN_SET(x.InvoiceCode, REPLACE(REPLACE(Ma_Ct, '''', ''), ' ', '')) > 0)
          AND (IFNULL(So_Ct1, '') = '' OR x.So_Ct >= So_Ct1)
          AND (IFNULL(So_Ct2, '') = '' OR x.So_Ct <= So_Ct2)
          AND (IFNULL(Tk, '') = '' OR x.Tk LIKE CONCAT(Tk, '%'))
        UNION ALL
        SELECT NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL,
               IFNULL(SUM(IF(x.No_Co = 'N', x.Tien_Ps, 0)), 0), IFNULL(SUM(IF(x.No_Co = 'C', x.Tien_Ps, 0)), 0), 1, '~'
        FROM V_GL_Lines x
        WHERE fn_InSubsidiaries(Subsidiaries, x.Subsidiary)
          AND x.Ngay_Ct BETWEEN Ngay_Ct1 AND Ngay_Ct2
          AND (IFNULL(Ma_Ct, '') = '' OR FIND_IN_SET(x.InvoiceCode, REPLACE(REPLACE(Ma_Ct, '''', ''), ' ', '')) > 0)
          AND (IFNULL(So_Ct1, '') = '' OR x.So_Ct >= So_Ct1)
          AND (IFNULL(So_Ct2, '') = '' OR x.So_Ct <= So_Ct2)
          AND (IFNULL(Tk, '') = '' OR x.Tk LIKE CONCAT(Tk, '%'))
    ) r
    ORDER BY r.SortKey;
END $$

DELIMITER ;

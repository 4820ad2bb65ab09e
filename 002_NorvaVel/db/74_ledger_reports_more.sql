-- NorvaVel database, MariaDB form: more general-ledger reports over the posted ledger (V_GL_Lines and
-- fn_InSubsidiaries of 72_ledger_reports.sql, fn_GL_Open of 73_ledger_books.sql) and the opening balances
-- (CDKT, 65_opening_accounts.sql): the journals of an account split by counter account (KCT12, KCT14) and
-- the detail ledger of an account by partner (KCT04), its lines (KCT04B) and the table of accounts against counter accounts (KTH04).
-- Every statement can run again.
--
-- Shared rules as in 72: @Subsidiaries is the quoted list of the user's companies (NULL or empty: every
-- company); an account filter takes the account and its sub-accounts; a side 'C' is the credit side, any
-- other value ('N', 'D' or none) the debit side.
SET NAMES utf8mb4;

DELIMITER $$

-- Fills the session table tmp_GL_Counter with the posted lines of account @ps_Tk (and sub-accounts) on side
-- @ps_No_Co from @pd_Ngay_Ct1 to @pd_Ngay_Ct2, one row a line: Amt its amount (local currency), A1..A6 the
-- amount again in the column of the first of the counter accounts @ps_Tk_Du1..@ps_Tk_Du6 (and their
-- sub-accounts) its counter account falls under, Other_Tk/Other_Amt the counter account and amount of a
-- line under none of them. Of the first @pi_Cols counter accounts, one left empty gets the next counter
-- account of the lines (the largest amount first, then in code order) that no column holds yet, and the
-- accounts come back in the INOUT parameters; columns past @pi_Cols stay empty.
DROP PROCEDURE IF EXISTS p_GL_Counter_Fill $$
CREATE PROCEDURE p_GL_Counter_Fill(
    IN    ps_Subsidiaries VARCHAR(1000),
    IN    pd_Ngay_Ct1     DATETIME,
    IN    pd_Ngay_Ct2     DATETIME,
    IN    ps_Tk           VARCHAR(32),
    IN    ps_No_Co        VARCHAR(8),
    IN    pi_Cols         INT,
    INOUT ps_Tk_Du1       VARCHAR(32),
    INOUT ps_Tk_Du2       VARCHAR(32),
    INOUT ps_Tk_Du3       VARCHAR(32),
    INOUT ps_Tk_Du4       VARCHAR(32),
    INOUT ps_Tk_Du5       VARCHAR(32),
    INOUT ps_Tk_Du6       VARCHAR(32))
BEGIN
    DECLARE vs_Side CHAR(1) DEFAULT IF(IFNULL(ps_No_Co, '') = 'C', 'C', 'N');
    DECLARE vi_Col INT DEFAULT 1;
    DECLARE vs_Next VARCHAR(32);
    DROP TEMPORARY TABLE IF EXISTS tmp_GL_Counter;
    CREATE TEMPORARY TABLE tmp_GL_Counter
    SELECT x.IDetailOrder, x.Ngay_Ct, x.InvoiceCode AS Ma_Ct, x.So_Ct, x.Dien_Giai, x.Dien_GiaiC,
           IFNULL(x.Tk_Du, '') AS Tk_Du, x.Tien_Ps AS Amt
    FROM V_GL_Lines x
    WHERE fn_InSubsidiaries(ps_Subsidiaries, x.Subsidiary)
      AND x.Ngay_Ct BETWEEN pd_Ngay_Ct1 AND pd_Ngay_Ct2
      AND (IFNULL(ps_Tk, '') = '' OR x.Tk LIKE CONCAT(ps_Tk, '%'))
      AND x.No_Co = vs_Side;
    IF pi_Cols < 6 THEN SET ps_Tk_Du6 = NULL; END IF;
    IF pi_Cols < 5 THEN SET ps_Tk_Du5 = NULL; END IF;
    IF pi_Cols < 4 THEN SET ps_Tk_Du4 = NULL; END IF;
    WHILE vi_Col <= pi_Cols DO
        IF IFNULL(ELT(vi_Col, ps_Tk_Du1, ps_Tk_Du2, ps_Tk_Du3, ps_Tk_Du4, ps_Tk_Du5, ps_Tk_Du6), '') = '' THEN
            SET vs_Next = NULL;
            SELECT c.Tk_Du INTO vs_Next
              FROM tmp_GL_Counter c
             WHERE c.Tk_Du <> ''
               AND c.Tk_Du NOT IN (IFNULL(ps_Tk_Du1, ''), IFNULL(ps_Tk_Du2, ''), IFNULL(ps_Tk_Du3, ''),
                                   IFNULL(ps_Tk_Du4, ''), IFNULL(ps_Tk_Du5, ''), IFNULL(ps_Tk_Du6, ''))
             GROUP BY c.Tk_Du ORDER BY SUM(c.Amt) DESC, c.Tk_Du LIMIT 1;
            CASE vi_Col WHEN 1 THEN SET ps_Tk_Du1 = vs_Next; WHEN 2 THEN SET ps_Tk_Du2 = vs_Next;
                        WHEN 3 THEN SET ps_Tk_Du3 = vs_Next; WHEN 4 THEN SET ps_Tk_Du4 = vs_Next;
                        WHEN 5 THEN SET ps_Tk_Du5 = vs_Next; ELSE SET ps_Tk_Du6 = vs_Next; END CASE;
        END IF;
        SET vi_Col = vi_Col + 1;
    END WHILE;
    ALTER TABLE tmp_GL_Counter ADD COLUMN Col INT;
    UPDATE tmp_GL_Counter c SET c.Col = CASE
        WHEN IFNULL(ps_Tk_Du1, '') <> '' AND c.Tk_Du LIKE CONCAT(ps_Tk_Du1, '%') THEN 1
        WHEN IFNULL(ps_Tk_Du2, '') <> '' AND c.Tk_Du LIKE CONCAT(ps_Tk_Du2, '%') THEN 2
        WHEN IFNULL(ps_Tk_Du3, '') <> '' AND c.Tk_Du LIKE CONCAT(ps_Tk_Du3, '%') THEN 3
        WHEN IFNULL(ps_Tk_Du4, '') <> '' AND c.Tk_Du LIKE CONCAT(ps_Tk_Du4, '%') THEN 4
        WHEN IFNULL(ps_Tk_Du5, '') <> '' AND c.Tk_Du LIKE CONCAT(ps_Tk_Du5, '%') THEN 5
        WHEN IFNULL(ps_Tk_Du6, '') <> '' AND c.Tk_Du LIKE CONCAT(ps_Tk_Du6, '%') THEN 6
        ELSE 0 END;
END $$

-- ReportDataAccess.KCT12_Get (FormKCT12Viewer, the journal of an account by counter account): one row a
-- posted line of account @Tk on side @No_Co in @Ngay_Ct1..@Ngay_Ct2, in date and number order:
-- c_Ngay_Ct the date, n_So_Ct_Dessc the voucher number, n_So_Ct_Num its date,
-- c_Ten_Tat_Ca_Ngon_Ngu/_2 the description (local/foreign), d_Gs_Co the amount, d_Gs_No and d_No0..d_No4
-- the amount in the column of counter account @Tk_Du1..@Tk_Du6, d_No5/d_No6 the counter account and amount
-- of a line under none of them; Row the row's number (the viewer shows the even rows in colour). The six
-- counter accounts come back as p_GL_Counter_Fill chose them.
DROP PROCEDURE IF EXISTS spKCT12_Get $$
CREATE PROCEDURE spKCT12_Get(
    IN    Subsidiaries VARCHAR(1000),
    IN    Ngay_Ct1     DATETIME,
    IN    Ngay_Ct2     DATETIME,
    IN    Tk           VARCHAR(32),
    IN    No_Co        VARCHAR(8),
    INOUT Tk_Du1       VARCHAR(32),
    INOUT Tk_Du2       VARCHAR(32),
    INOUT Tk_Du3       VARCHAR(32),
    INOUT Tk_Du4       VARCHAR(32),
    INOUT Tk_Du5       VARCHAR(32),
    INOUT Tk_Du6       VARCHAR(32),
    IN    English      INT)
BEGIN
    CALL p_GL_Counter_Fill(Subsidiaries, Ngay_Ct1, Ngay_Ct2, Tk, No_Co, 6, Tk_Du1, Tk_Du2, Tk_Du3, Tk_Du4, Tk_Du5, Tk_Du6);
    SELECT ROW_NUMBER() OVER (ORDER BY c.Ngay_Ct, c.So_Ct, c.IDetailOrder) AS Row,
           c.Ngay_Ct AS c_Ngay_Ct, c.So_Ct AS n_So_Ct_Dessc, c.Ngay_Ct AS n_So_Ct_Num,
           c.Dien_Giai AS c_Ten_Tat_Ca_Ngon_Ngu, c.Dien_GiaiC AS c_Ten_Tat_Ca_Ngon_Ngu_2, c.Amt AS d_Gs_Co,
           IF(c.Col = 1, c.Amt, 0) AS d_Gs_No, IF(c.Col = 2, c.Amt, 0) AS d_No0, IF(c.Col = 3, c.Amt, 0) AS d_No1,
           IF(c.Col = 4, c.Amt, 0) AS d_No2, IF(c.Col = 5, c.Amt, 0) AS d_No3, IF(c.Col = 6, c.Amt, 0) AS d_No4,
           IF(c.Col = 0, c.Tk_Du, NULL) AS d_No5, IF(c.Col = 0, c.Amt, 0) AS d_No6
    FROM tmp_GL_Counter c
    ORDER BY c.Ngay_Ct, c.So_Ct, c.IDetailOrder;
    DROP TEMPORARY TABLE IF EXISTS tmp_GL_Counter;
END $$

-- ReportDataAccess.KCT14_Get (FormKCT14Viewer): KCT12 with three counter accounts: Ma_Tk the date, Ten the
-- voucher number, _TK/_TKn the description (local/foreign), Ma_Tk_Du the amount, So_No_CT/So_Co_CT/So_CT_Du3
-- the amount in the column of @Tk_Du1..@Tk_Du3, Du_No_CT/Du_Co_CT the counter account and amount of a line
-- under none of them.
DROP PROCEDURE IF EXISTS spKCT14_Get $$
CREATE PROCEDURE spKCT14_Get(
    IN    Subsidiaries VARCHAR(1000),
    IN    Ngay_Ct1     DATETIME,
    IN    Ngay_Ct2     DATETIME,
    IN    Tk           VARCHAR(32),
    IN    No_Co        VARCHAR(8),
    INOUT Tk_Du1       VARCHAR(32),
    INOUT Tk_Du2       VARCHAR(32),
    INOUT Tk_Du3       VARCHAR(32),
    IN    English      INT)
BEGIN
    DECLARE vs_Du4, vs_Du5, vs_Du6 VARCHAR(32);
    CALL p_GL_Counter_Fill(Subsidiaries, Ngay_Ct1, Ngay_Ct2, Tk, No_Co, 3, Tk_Du1, Tk_Du2, Tk_Du3, vs_Du4, vs_Du5, vs_Du6);
    SELECT c.Ngay_Ct AS Ma_Tk, c.So_Ct AS Ten, c.Dien_Giai AS _TK, c.Dien_GiaiC AS _TKn, c.Amt AS Ma_Tk_Du,
           IF(c.Col = 1, c.Amt, 0) AS So_No_CT, IF(c.Col = 2, c.Amt, 0) AS So_Co_CT, IF(c.Col = 3, c.Amt, 0) AS So_CT_Du3,
           IF(c.Col = 0, c.Tk_Du, NULL) AS Du_No_CT, IF(c.Col = 0, c.Amt, 0) AS Du_Co_CT
    FROM tmp_GL_Counter c
    ORDER BY c.Ngay_Ct, c.So_Ct, c.IDetailOrder;
    DROP TEMPORARY TABLE IF EXISTS tmp_GL_Counter;
END $$

-- ReportDataAccess.KCT04_Get (FormKCT04CNViewer, FormKCT04MHViewer: the detail ledger of an account and
-- partner): account @s_Tk (and sub-accounts; every account when empty) with the lines of partner @s_Ma_Dt
-- (every partner when empty), narrowed to department @s_Ma_Bp and contract @s_Ma_Hd: an opening row (the
-- CDKT balances kept under the partner code in nvc_Note1, or every one when no partner is asked, plus the
-- lines before @d_Ngay_Ct1), the lines of @d_Ngay_Ct1..@d_Ngay_Ct2 in date and number order with the
-- balance after each, and a closing row with the period's totals. Each row carries both viewers' names:
-- FTkNc/No_TK the posting date, FTkNoM1/Col1 the voucher number, FTkNoM2/Col2 its date, FTkNcM1/Ten_NT and
-- FTkNcM2/Ten_NT2 the description (local/foreign), DienGiai/Ten_Tk2 the counter account, NxM1/Du_No and
-- NxM2/Du_Co the debit/credit movement, DnM1/DuNo_Tkn and DnM2/DuCo_Tkn the balance after the row on its
-- side (FNxM1, FDnM1, Du_No_Nt, DuNo_Tkn_Nt ... the same in foreign currency), FCtNo the partner; Line2
-- 'T' on the opening and closing rows (FormKCT04MHViewer shows them in bold; f08 1 on them, for
-- FormKCT04TUViewer). Partners are not grouped in this database, so @s_Ma_Nh_Dt does not narrow;
-- @s_Kieu_BC chooses nothing more here.
DROP PROCEDURE IF EXISTS p_KCT04 $$
CREATE PROCEDURE p_KCT04(
    IN s_Subsidiaries VARCHAR(1000),
    IN d_Ngay_Ct1     DATETIME,
    IN d_Ngay_Ct2     DATETIME,
    IN s_Tk           VARCHAR(32),
    IN s_Ma_Bp        VARCHAR(32),
    IN s_Ma_Hd        VARCHAR(32),
    IN s_Ma_Nh_Dt     VARCHAR(32),
    IN s_Ma_Dt        VARCHAR(32),
    IN s_Kieu_BC      VARCHAR(32),
    IN i_VND_NT       INT,
    IN i_English      INT)
BEGIN
    DECLARE vf_Open, vf_Open_NT DECIMAL(19,4);
    SELECT IFNULL(SUM(IFNULL(b.nvc_Debit, 0) - IFNULL(b.nvc_Credit, 0)), 0),
           IFNULL(SUM(IFNULL(b.nvc_DebitProc, 0) - IFNULL(b.nvc_CreditProc, 0)), 0)
      INTO vf_Open, vf_Open_NT
      FROM CDKT b
     WHERE fn_InSubsidiaries(s_Subsidiaries, b.Subsidiary)
       AND (IFNULL(s_Tk, '') = '' OR b.nvc_Base LIKE CONCAT(s_Tk, '%'))
       AND (IFNULL(s_Ma_Dt, '') = '' OR b.nvc_Note1 = s_Ma_Dt)
       AND IFNULL(s_Ma_Bp, '') = '' AND IFNULL(s_Ma_Hd, '') = '';
    DROP TEMPORARY TABLE IF EXISTS tmp_KCT04;
    CREATE TEMPORARY TABLE tmp_KCT04
    SELECT x.IDetailOrder, x.Ngay_Ct, x.So_Ct, x.Dien_Giai, x.Dien_GiaiC, x.Tk_Du, x.Ma_Dt,
           IF(x.No_Co = 'N', x.Tien_Ps, 0) AS No, IF(x.No_Co = 'C', x.Tien_Ps, 0) AS Co,
           IF(x.No_Co = 'N', x.Tien_NT, 0) AS No_NT, IF(x.No_Co = 'C', x.Tien_NT, 0) AS Co_NT
    FROM V_GL_Lines x
    WHERE fn_InSubsidiaries(s_Subsidiaries, x.Subsidiary)
      AND x.Ngay_Ct <= d_Ngay_Ct2
      AND (IFNULL(s_Tk, '') = '' OR x.Tk LIKE CONCAT(s_Tk, '%'))
      AND (IFNULL(s_Ma_Dt, '') = '' OR x.Ma_Dt = s_Ma_Dt)
      AND (IFNULL(s_Ma_Bp, '') = '' OR x.Ma_Bp = s_Ma_Bp)
      AND (IFNULL(s_Ma_Hd, '') = '' OR x.Ma_Hd = s_Ma_Hd);
    SELECT vf_Open + IFNULL(SUM(t.No - t.Co), 0), vf_Open_NT + IFNULL(SUM(t.No_NT - t.Co_NT), 0)
      INTO vf_Open, vf_Open_NT
      FROM tmp_KCT04 t WHERE t.Ngay_Ct < d_Ngay_Ct1;
    DELETE FROM tmp_KCT04 WHERE Ngay_Ct < d_Ngay_Ct1;

    SELECT r.Ngay_Ct AS FTkNc, r.So_Ct AS FTkNoM1, r.Ngay_Ct AS FTkNoM2, r.Dien_Giai AS FTkNcM1, r.Dien_GiaiC AS FTkNcM2,
           r.Tk_Du AS DienGiai, r.No AS NxM1, r.Co AS NxM2,
           IF(r.Bal >= 0, r.Bal, 0) AS DnM1, IF(r.Bal < 0, -r.Bal, 0) AS DnM2,
           r.No_NT AS FNxM1, r.Co_NT AS FNxM2,
           IF(r.Bal_NT >= 0, r.Bal_NT, 0) AS FDnM1, IF(r.Bal_NT < 0, -r.Bal_NT, 0) AS FDnM2, r.Ma_Dt AS FCtNo,
           r.Ngay_Ct AS No_TK, r.So_Ct AS Col1, r.Ngay_Ct AS Col2, r.Dien_Giai AS Ten_NT, r.Dien_GiaiC AS Ten_NT2,
           r.Tk_Du AS Ten_Tk2, r.No AS Du_No, r.Co AS Du_Co,
           IF(r.Bal >= 0, r.Bal, 0) AS DuNo_Tkn, IF(r.Bal < 0, -r.Bal, 0) AS DuCo_Tkn,
           r.No_NT AS Du_No_Nt, r.Co_NT AS Du_Co_Nt,
           IF(r.Bal_NT >= 0, r.Bal_NT, 0) AS DuNo_Tkn_Nt, IF(r.Bal_NT < 0, -r.Bal_NT, 0) AS DuCo_Tkn_Nt,
           r.Line2, r.Line2 = 'T' AS f08
    FROM (
        SELECT 0 AS Seq, d_Ngay_Ct1 AS Ngay_Ct, CAST(NULL AS CHAR(32)) AS So_Ct, CAST(NULL AS CHAR(254)) AS Dien_Giai,
               CAST(NULL AS CHAR(254)) AS Dien_GiaiC, CAST(NULL AS CHAR(32)) AS Tk_Du, CAST(s_Ma_Dt AS CHAR(32)) AS Ma_Dt,
               CAST(0 AS DECIMAL(19,4)) AS No, CAST(0 AS DECIMAL(19,4)) AS Co,
               CAST(0 AS DECIMAL(19,4)) AS No_NT, CAST(0 AS DECIMAL(19,4)) AS Co_NT,
               vf_Open AS Bal, vf_Open_NT AS Bal_NT, 'T' AS Line2
        UNION ALL
        SELECT ROW_NUMBER() OVER (ORDER BY t.Ngay_Ct, t.So_Ct, t.IDetailOrder), t.Ngay_Ct, t.So_Ct, t.Dien_Giai,
               t.Dien_GiaiC, t.Tk_Du, t.Ma_Dt, t.No, t.Co, t.No_NT, t.Co_NT,
               vf_Open + SUM(t.No - t.Co) OVER (ORDER BY t.Ngay_Ct, t.So_Ct, t.IDetailOrder),
               vf_Open_NT + SUM(t.No_NT - t.Co_NT) OVER (ORDER BY t.Ngay_Ct, t.So_Ct, t.IDetailOrder), 'L'
        FROM tmp_KCT04 t
        UNION ALL
        SELECT 999999999, d_Ngay_Ct2, NULL, NULL, NULL, NULL, s_Ma_Dt,
               IFNULL(SUM(t.No), 0), IFNULL(SUM(t.Co), 0), IFNULL(SUM(t.No_NT), 0), IFNULL(SUM(t.Co_NT), 0),
               vf_Open + IFNULL(SUM(t.No - t.Co), 0), vf_Open_NT + IFNULL(SUM(t.No_NT - t.Co_NT), 0), 'T'
        FROM tmp_KCT04 t
    ) r
    ORDER BY r.Seq;
    DROP TEMPORARY TABLE IF EXISTS tmp_KCT04;
END $$

-- ReportDataAccess.KTH04_Get (FormKTH04AViewer, FormKTH04BViewer, FormKTH04CViewer: accounts against their
-- counter accounts). The first table has one row an account (three digits) of the list @ps_Tk_List (codes
-- with their sub-accounts, apart by commas; every account when empty) that has posted lines in
-- @pd_Ngay_Ct1..@pd_Ngay_Ct2 on side @ps_No_Co (its first letter: FormKTH04BViewer's box sends
-- the letter in its input mask): its code (MA_HH, GROUP_CODE, PRJ_ID), its name
-- local/foreign (NGOAI_TE_F/MA_NGOAI_TE_F, LOCAL_GROUP_NAME/FEIGN_GROUP_NAME, PDS_NAME_UA/PDS_NAME_VN), the
-- total (KET, ISSUE_QUANTITY, VOU_LDATE) and C01..C12 the amount against each counter account (three
-- digits) in code order, up to twelve; Blue 0 (FormKTH04BViewer colours a row whose Blue is 0 or more).
-- The second table has one row a counter account column: its column name (MA_HH, COL_NO, FIELD_NAME), the
-- account code (GROUP_CODE, PRJ_ID) and code with name (TEN_HH), its name local/foreign
-- (NGOAI_TE_F/MA_NGOAI_TE_F, LOCAL_GROUP_NAME/FEIGN_GROUP_NAME, PDS_NAME_UA/PDS_NAME_VN).
DROP PROCEDURE IF EXISTS KTH04 $$
CREATE PROCEDURE KTH04(
    IN ps_Subsidiaries VARCHAR(1000),
    IN pd_Ngay_Ct1     DATETIME,
    IN pd_Ngay_Ct2     DATETIME,
    IN ps_Tk_List      VARCHAR(1000),
    IN ps_No_Co        VARCHAR(32),
    IN pi_English      INT)
BEGIN
    DECLARE vs_List VARCHAR(1000) DEFAULT REPLACE(REPLACE(IFNULL(ps_Tk_List, ''), '''', ''), ' ', '');
    DROP TEMPORARY TABLE IF EXISTS tmp_KTH04;
    CREATE TEMPORARY TABLE tmp_KTH04
    SELECT LEFT(x.Tk, 3) AS Tk, LEFT(IFNULL(x.Tk_Du, ''), 3) AS Tk_Du, x.Tien_Ps AS Amt, 0 AS Slot
    FROM V_GL_Lines x
    WHERE fn_InSubsidiaries(ps_Subsidiaries, x.Subsidiary)
      AND x.Ngay_Ct BETWEEN pd_Ngay_Ct1 AND pd_Ngay_Ct2
      AND x.No_Co = IF(LEFT(IFNULL(ps_No_Co, ''), 1) = 'C', 'C', 'N')
      AND (vs_List = '' OR EXISTS (SELECT 1 FROM DM_TK a WHERE FIND_IN_SET(a.COD_TK, vs_List) > 0
                                                        AND x.Tk LIKE CONCAT(a.COD_TK, '%')));
    DROP TEMPORARY TABLE IF EXISTS tmp_KTH04_Cols;
    CREATE TEMPORARY TABLE tmp_KTH04_Cols
    SELECT d.Tk_Du, ROW_NUMBER() OVER (ORDER BY d.Tk_Du) AS Slot
    FROM (SELECT DISTINCT Tk_Du FROM tmp_KTH04 WHERE Tk_Du <> '') d;
    DELETE FROM tmp_KTH04_Cols WHERE Slot > 12;
    UPDATE tmp_KTH04 l JOIN tmp_KTH04_Cols c ON c.Tk_Du = l.Tk_Du SET l.Slot = c.Slot;

    SELECT l.Tk AS MA_HH, a.Ten_Tk AS NGOAI_TE_F, a.Ten_Tk_Ang AS MA_NGOAI_TE_F, SUM(l.Amt) AS KET,
           l.Tk AS GROUP_CODE, a.Ten_Tk AS LOCAL_GROUP_NAME, a.Ten_Tk_Ang AS FEIGN_GROUP_NAME, SUM(l.Amt) AS ISSUE_QUANTITY,
           l.Tk AS PRJ_ID, a.Ten_Tk AS PDS_NAME_UA, a.Ten_Tk_Ang AS PDS_NAME_VN, SUM(l.Amt) AS VOU_LDATE,
           SUM(IF(l.Slot = 1, l.Amt, 0)) AS C01,
           SUM(IF(l.Slot = 2, l.Amt, 0)) AS C02,
           SUM(IF(l.Slot = 3, l.Amt, 0)) AS C03,
           SUM(IF(l.Slot = 4, l.Amt, 0)) AS C04,
           SUM(IF(l.Slot = 5, l.Amt, 0)) AS C05,
           SUM(IF(l.Slot = 6, l.Amt, 0)) AS C06,
           SUM(IF(l.Slot = 7, l.Amt, 0)) AS C07,
           SUM(IF(l.Slot = 8, l.Amt, 0)) AS C08,
           SUM(IF(l.Slot = 9, l.Amt, 0)) AS C09,
           SUM(IF(l.Slot = 10, l.Amt, 0)) AS C10,
           SUM(IF(l.Slot = 11, l.Amt, 0)) AS C11,
           SUM(IF(l.Slot = 12, l.Amt, 0)) AS C12,
           0 AS Blue
    FROM tmp_KTH04 l LEFT JOIN DM_TK a ON a.COD_TK = l.Tk
    GROUP BY l.Tk, a.Ten_Tk, a.Ten_Tk_Ang
    ORDER BY l.Tk;

    SELECT CONCAT('C', LPAD(c.Slot, 2, '0')) AS MA_HH, CONCAT('C', LPAD(c.Slot, 2, '0')) AS COL_NO,
           CONCAT('C', LPAD(c.Slot, 2, '0')) AS FIELD_NAME, c.Tk_Du AS GROUP_CODE, c.Tk_Du AS PRJ_ID,
           CONCAT(c.Tk_Du, ' ', IFNULL(a.Ten_Tk, '')) AS TEN_HH, a.Ten_Tk AS NGOAI_TE_F, a.Ten_Tk_Ang AS MA_NGOAI_TE_F,
           a.Ten_Tk AS LOCAL_GROUP_NAME, a.Ten_Tk_Ang AS FEIGN_GROUP_NAME, a.Ten_Tk AS PDS_NAME_UA, a.Ten_Tk_Ang AS PDS_NAME_VN
    FROM tmp_KTH04_Cols c LEFT JOIN DM_TK a ON a.COD_TK = c.Tk_Du
    ORDER BY c.Slot;
    DROP TEMPORARY TABLE IF EXISTS tmp_KTH04;
    DROP TEMPORARY TABLE IF EXISTS tmp_KTH04_Cols;
END $$

-- ReportDataAccess.KCT04B_Get (FormKCT04BViewer, the lines of an account and partner): the posted lines of
-- account @s_Tk (and sub-accounts; every account when empty) in @d_Ngay_Ct1..@d_Ngay_Ct2 in date and
-- number order, narrowed to partner @s_Ma_Dt, department @s_Ma_Bp and contract @s_Ma_Hd: Stt the row's
-- number, Ten_TK the voucher number, So_Ct0 its date, Ma_Dt/Ten_Dt the partner, D_C the voucher code,
-- St_SDiS the line's product, T_Tien_Nt0/T_Tien_Nt the amount (local/foreign), N/C and N_Nt/C_Nt the
-- debit/credit (local/foreign), Ten_Is0 the description. The ledger keeps no quantity or price, so S_L,
-- Gia_Nt0 and Gia_Nt stay empty; partners are not grouped, so @s_Ma_Nh_Dt does not narrow, and
-- @s_Kieu_BC chooses nothing more here.
DROP PROCEDURE IF EXISTS p_KCT04B $$
CREATE PROCEDURE p_KCT04B(
    IN s_Subsidiaries VARCHAR(1000),
    IN d_Ngay_Ct1     DATETIME,
    IN d_Ngay_Ct2     DATETIME,
    IN s_Tk           VARCHAR(32),
    IN s_Ma_Bp        VARCHAR(32),
    IN s_Ma_Hd        VARCHAR(32),
    IN s_Ma_Nh_Dt     VARCHAR(32),
    IN s_Ma_Dt        VARCHAR(32),
    IN s_Kieu_BC      VARCHAR(32),
    IN i_VND_NT       INT,
    IN i_English      INT)
BEGIN
    SELECT ROW_NUMBER() OVER (ORDER BY x.Ngay_Ct, x.So_Ct, x.IDetailOrder) AS Stt,
           x.So_Ct AS Ten_TK, x.Ngay_Ct AS So_Ct0, x.Ma_Dt, p.ten_dt AS Ten_Dt, x.InvoiceCode AS D_C,
           x.Ma_Sp AS St_SDiS, x.Tien_Ps AS T_Tien_Nt0, x.Tien_NT AS T_Tien_Nt,
           CAST(NULL AS DECIMAL(19,4)) AS S_L, CAST(NULL AS DECIMAL(19,4)) AS Gia_Nt0, CAST(NULL AS DECIMAL(19,4)) AS Gia_Nt,
           IF(x.No_Co = 'N', x.Tien_Ps, 0) AS N, IF(x.No_Co = 'C', x.Tien_Ps, 0) AS C,
           IF(x.No_Co = 'N', x.Tien_NT, 0) AS N_Nt, IF(x.No_Co = 'C', x.Tien_NT, 0) AS C_Nt,
           x.Dien_Giai AS Ten_Is0
    FROM V_GL_Lines x
    LEFT JOIN dm_dt p ON p.ma_dt = x.Ma_Dt
    WHERE fn_InSubsidiaries(s_Subsidiaries, x.Subsidiary)
      AND x.Ngay_Ct BETWEEN d_Ngay_Ct1 AND d_Ngay_Ct2
      AND (IFNULL(s_Tk, '') = '' OR x.Tk LIKE CONCAT(s_Tk, '%'))
      AND (IFNULL(s_Ma_Dt, '') = '' OR x.Ma_Dt = s_Ma_Dt)
      AND (IFNULL(s_Ma_Bp, '') = '' OR x.Ma_Bp = s_Ma_Bp)
      AND (IFNULL(s_Ma_Hd, '') = '' OR x.Ma_Hd = s_Ma_Hd)
    ORDER BY x.Ngay_Ct, x.So_Ct, x.IDetailOrder;
END $$

DELIMITER ;

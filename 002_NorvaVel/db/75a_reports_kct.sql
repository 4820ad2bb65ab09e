-- NorvaVel database, MariaDB form: more detail-ledger reports (KCT viewers) over the opening balances
-- (CDKT, 65_opening_accounts.sql), the posted ledger (V_GL_Lines, fn_InSubsidiaries of 72_ledger_reports.sql),
-- the VAT invoices (CTVAT, 44_vat_input.sql) and the stock rows (v_stock_rows, 76_stock_reports.sql), and the
-- account helpers the statements (75c) use too. Every statement can run again.
--
-- Shared rules as in 72: @Subsidiaries is the quoted list of the user's companies (NULL or empty: every
-- company); an account filter takes the account and its sub-accounts; an account list is a comma list of
-- such accounts (empty: every account).
SET NAMES utf8mb4;

DELIMITER $$

-- Whether account @ps_Tk falls under one of the accounts of the comma list @ps_List (empty: yes; quotes,
-- brackets and spaces around the codes are left out, as in the viewers' "(131,152,157)").
DROP FUNCTION IF EXISTS fn_TkIn $$
CREATE FUNCTION fn_TkIn(ps_Tk VARCHAR(32), ps_List VARCHAR(1000)) RETURNS BOOLEAN DETERMINISTIC
BEGIN
    DECLARE vs_List VARCHAR(1000) DEFAULT REGEXP_REPLACE(REPLACE(IFNULL(ps_List, ''), ';', ','), '[\'() ]', '');
    DECLARE vs_One VARCHAR(32);
    IF vs_List = '' THEN RETURN TRUE; END IF;
    WHILE vs_List <> '' DO
        SET vs_One = SUBSTRING_INDEX(vs_List, ',', 1);
        IF vs_One <> '' AND IFNULL(ps_Tk, '') LIKE CONCAT(vs_One, '%') THEN RETURN TRUE; END IF;
        SET vs_List = IF(LOCATE(',', vs_List) > 0, SUBSTRING(vs_List, LOCATE(',', vs_List) + 1), '');
    END WHILE;
    RETURN FALSE;
END $$

-- A number typed in a box ('' or NULL: 0).
DROP FUNCTION IF EXISTS fn_Num $$
CREATE FUNCTION fn_Num(ps_Value VARCHAR(64)) RETURNS DECIMAL(19,4) DETERMINISTIC
BEGIN
    RETURN IF(TRIM(IFNULL(ps_Value, '')) REGEXP '^-?[0-9]+([.][0-9]+)?$', CAST(TRIM(ps_Value) AS DECIMAL(19,4)), 0);
END $$

-- The debit balance (debit less credit, local currency) of the accounts of list @ps_List before day @pd_Ngay.
DROP FUNCTION IF EXISTS fn_Acc_Bal $$
CREATE FUNCTION fn_Acc_Bal(ps_Subsidiaries VARCHAR(1000), ps_List VARCHAR(1000), pd_Ngay DATETIME)
RETURNS DECIMAL(19,4) READS SQL DATA
BEGIN
    RETURN (SELECT IFNULL(SUM(IFNULL(b.nvc_Debit, 0) - IFNULL(b.nvc_Credit, 0)), 0) FROM CDKT b
             WHERE fn_InSubsidiaries(ps_Subsidiaries, b.Subsidiary) AND fn_TkIn(b.nvc_Base, ps_List))
         + (SELECT IFNULL(SUM(IF(l.No_Co = 'N', l.Tien_Ps, -l.Tien_Ps)), 0)
              FROM ETransaction_Ledger l JOIN ETransaction e ON e.InvoiceOrder = l.InvoiceOrder
             WHERE fn_InSubsidiaries(ps_Subsidiaries, e.Subsidiary) AND l.Ngay_Ct < pd_Ngay AND fn_TkIn(l.Tk, ps_List));
END $$

-- The movement on side @ps_Side ('N' debit, 'C' credit) of the accounts of list @ps_List from @pd_Ngay_Ct1 to
-- @pd_Ngay_Ct2, against the counter accounts of list @ps_Tk_Du, the closing entries (counter 911) left out.
DROP FUNCTION IF EXISTS fn_Acc_Move $$
CREATE FUNCTION fn_Acc_Move(ps_Subsidiaries VARCHAR(1000), ps_List VARCHAR(1000), ps_Side CHAR(1), ps_Tk_Du VARCHAR(1000),
                            pd_Ngay_Ct1 DATETIME, pd_Ngay_Ct2 DATETIME)
RETURNS DECIMAL(19,4) READS SQL DATA
BEGIN
    RETURN (SELECT IFNULL(SUM(x.Tien_Ps), 0) FROM V_GL_Lines x
             WHERE fn_InSubsidiaries(ps_Subsidiaries, x.Subsidiary) AND x.Ngay_Ct BETWEEN pd_Ngay_Ct1 AND pd_Ngay_Ct2
               AND x.No_Co = ps_Side AND fn_TkIn(x.Tk, ps_List) AND fn_TkIn(x.Tk_Du, ps_Tk_Du)
               AND IFNULL(x.Tk_Du, '') NOT LIKE '911%');
END $$

-- Fills the session table tmp_KCT_TB with the trial balance of @pd_Ngay_Ct1..@pd_Ngay_Ct2: one row an account
-- of list @ps_List (cut to level @pi_Level: 1 = three digits, 2 = four, ...; whole when 0), Dk/Dk_NT the
-- debit balance before the period (local/foreign), No/Co and No_NT/Co_NT the period's movement.
DROP PROCEDURE IF EXISTS p_KCT_Balances $$
CREATE PROCEDURE p_KCT_Balances(
    IN ps_Subsidiaries VARCHAR(1000),
    IN pd_Ngay_Ct1     DATETIME,
    IN pd_Ngay_Ct2     DATETIME,
    IN ps_List         VARCHAR(1000),
    IN pi_Level        INT)
BEGIN
    DROP TEMPORARY TABLE IF EXISTS tmp_KCT_TB;
    CREATE TEMPORARY TABLE tmp_KCT_TB
    SELECT IF(IFNULL(pi_Level, 0) > 0, LEFT(m.Tk, pi_Level + 2), m.Tk) AS Tk,
           SUM(m.Dk) AS Dk, SUM(m.No) AS No, SUM(m.Co) AS Co, SUM(m.Dk_NT) AS Dk_NT, SUM(m.No_NT) AS No_NT, SUM(m.Co_NT) AS Co_NT
    FROM (SELECT b.nvc_Base AS Tk, IFNULL(b.nvc_Debit, 0) - IFNULL(b.nvc_Credit, 0) AS Dk, 0 AS No, 0 AS Co,
                 IFNULL(b.nvc_DebitProc, 0) - IFNULL(b.nvc_CreditProc, 0) AS Dk_NT, 0 AS No_NT, 0 AS Co_NT
          FROM CDKT b
          WHERE fn_InSubsidiaries(ps_Subsidiaries, b.Subsidiary) AND fn_TkIn(b.nvc_Base, ps_List)
          UNION ALL
          SELECT l.Tk, IF(l.Ngay_Ct < pd_Ngay_Ct1, IF(l.No_Co = 'N', l.Tien_Ps, -l.Tien_Ps), 0),
                 IF(l.Ngay_Ct >= pd_Ngay_Ct1 AND l.No_Co = 'N', l.Tien_Ps, 0), IF(l.Ngay_Ct >= pd_Ngay_Ct1 AND l.No_Co = 'C', l.Tien_Ps, 0),
                 IF(l.Ngay_Ct < pd_Ngay_Ct1, IF(l.No_Co = 'N', l.Tien_NT, -l.Tien_NT), 0),
                 IF(l.Ngay_Ct >= pd_Ngay_Ct1 AND l.No_Co = 'N', l.Tien_NT, 0), IF(l.Ngay_Ct >= pd_Ngay_Ct1 AND l.No_Co = 'C', l.Tien_NT, 0)
          FROM ETransaction_Ledger l JOIN ETransaction e ON e.InvoiceOrder = l.InvoiceOrder
          WHERE fn_InSubsidiaries(ps_Subsidiaries, e.Subsidiary) AND l.Ngay_Ct <= pd_Ngay_Ct2 AND fn_TkIn(l.Tk, ps_List)) m
    GROUP BY 1;
END $$

-- ReportDataAccess.KCT01T_Get (FormKCT01TViewer, FormKCT01T2Viewer, FormKCT01SCTViewer: the closing balances
-- of the accounts): the trial balance of @Ngay_Ct1..@Ngay_Ct2 of account @Tk (every account when empty), cut
-- to level @Bac_Tk, one row an account in code order, with each viewer's names: the account
-- TransactionCode/NCHRSACC/C01, its name ProductCode/NCHRFACC/D30 and F_productCode/D31 (foreign); the
-- opening debit/credit balance FirstQuantity/SecondQuantity, NKCTSUM/NKCTPAY, R80/R81; the debit/credit
-- movement unitPricePdt1/unitPricePdt2, NKCTBINTYPE/NKCTBOUTTYPE, R82/R83; the closing debit/credit balance
-- FirstAmount/SecondAmount, NKCTBSMM/NKCTBENDMM, R84/R85; the same in foreign currency (F..., FKCT..., R90-R95);
-- RecordType/CK01 1, SaleGroup/RSERESULT the account's level, @ROWSERNO the account again (FormKCT01T2Viewer hands
-- the chosen rows' to FormKCT01T21Viewer). @Ngay_Ct0 (the viewers send @Ngay_Ct1 again),
-- @Tk_SC, @Loai_BC and @Loai_SD choose nothing more here.
DROP PROCEDURE IF EXISTS spKCT01T_Get $$
CREATE PROCEDURE spKCT01T_Get(
    IN Subsidiaries VARCHAR(1000),
    IN Ngay_Ct0     DATETIME,
    IN Ngay_Ct1     DATETIME,
    IN Ngay_Ct2     DATETIME,
    IN Tk           VARCHAR(32),
    IN Bac_Tk       VARCHAR(16),
    IN Tk_SC        VARCHAR(32),
    IN English      INT,
    IN VND_NT       INT,
    IN Loai_BC      VARCHAR(32),
    IN Loai_SD      VARCHAR(32))
BEGIN
    CALL p_KCT_Balances(Subsidiaries, Ngay_Ct1, Ngay_Ct2, Tk, fn_Num(Bac_Tk));
    SELECT t.Tk AS TransactionCode, a.Ten_Tk AS ProductCode, a.Ten_Tk_Ang AS F_productCode,
           GREATEST(t.Dk, 0) AS FirstQuantity, GREATEST(-t.Dk, 0) AS SecondQuantity, t.No AS unitPricePdt1, t.Co AS unitPricePdt2,
           GREATEST(t.Dk + t.No - t.Co, 0) AS FirstAmount, GREATEST(t.Co - t.No - t.Dk, 0) AS SecondAmount,
           GREATEST(t.Dk_NT, 0) AS FFirstQuantity, GREATEST(-t.Dk_NT, 0) AS FSecondQuantity, t.No_NT AS FunitPricePdt1, t.Co_NT AS FunitPricePdt2,
           GREATEST(t.Dk_NT + t.No_NT - t.Co_NT, 0) AS FFirstAmount, GREATEST(t.Co_NT - t.No_NT - t.Dk_NT, 0) AS FSecondAmount,
           1 AS RecordType, CHAR_LENGTH(t.Tk) - 2 AS SaleGroup,
           t.Tk AS NCHRSACC, a.Ten_Tk AS NCHRFACC,
           GREATEST(t.Dk, 0) AS NKCTSUM, GREATEST(-t.Dk, 0) AS NKCTPAY, t.No AS NKCTBINTYPE, t.Co AS NKCTBOUTTYPE,
           GREATEST(t.Dk + t.No - t.Co, 0) AS NKCTBSMM, GREATEST(t.Co - t.No - t.Dk, 0) AS NKCTBENDMM,
           GREATEST(t.Dk_NT, 0) AS FKCTSUM, GREATEST(-t.Dk_NT, 0) AS FKCTPAY, t.No_NT AS FKCTBINTYPE, t.Co_NT AS FKCTBOUTTYPE,
           GREATEST(t.Dk_NT + t.No_NT - t.Co_NT, 0) AS FKCTBSMM, GREATEST(t.Co_NT - t.No_NT - t.Dk_NT, 0) AS FKCTBENDMM,
           CHAR_LENGTH(t.Tk) - 2 AS RSERESULT, t.Tk AS `@ROWSERNO`,
           t.Tk AS C01, a.Ten_Tk AS D30, a.Ten_Tk_Ang AS D31, 1 AS CK01,
           GREATEST(t.Dk, 0) AS R80, GREATEST(-t.Dk, 0) AS R81, t.No AS R82, t.Co AS R83,
           GREATEST(t.Dk + t.No - t.Co, 0) AS R84, GREATEST(t.Co - t.No - t.Dk, 0) AS R85,
           GREATEST(t.Dk_NT, 0) AS R90, GREATEST(-t.Dk_NT, 0) AS R91, t.No_NT AS R92, t.Co_NT AS R93,
           GREATEST(t.Dk_NT + t.No_NT - t.Co_NT, 0) AS R94, GREATEST(t.Co_NT - t.No_NT - t.Dk_NT, 0) AS R95
    FROM tmp_KCT_TB t
    LEFT JOIN DM_TK a ON a.COD_TK = t.Tk
    ORDER BY t.Tk;
    DROP TEMPORARY TABLE IF EXISTS tmp_KCT_TB;
END $$

-- ReportDataAccess.KCT01T2_Get (FormKCT01T21Viewer, opened by FormKCT01T2Viewer for the accounts @Tk_List):
-- one row an account of the list: MA_HT the account, MA_QUY_TEN its name, NGAY_GS the period's last day,
-- LOCAL_AMOUNT_1..4 the opening balance, the debit and credit movement and the closing balance (debit less
-- credit), FOREIGN_AMOUNT_1..4 the same in foreign currency, ccIN_R 'Y' on an account with a closing
-- balance. The budget codes (MA_DVQHNS, MA_CAP_CHUONG, MA_CHUONG, MA_BQL, MA_QUY) are kept in no list
-- here and stay empty.
DROP PROCEDURE IF EXISTS spKCT01T2_Get $$
CREATE PROCEDURE spKCT01T2_Get(
    IN Subsidiaries VARCHAR(1000),
    IN Ngay_Ct1     DATETIME,
    IN Ngay_Ct2     DATETIME,
    IN Tk_List      VARCHAR(1000),
    IN English      INT,
    IN VND_NT       INT)
BEGIN
    CALL p_KCT_Balances(Subsidiaries, Ngay_Ct1, Ngay_Ct2, Tk_List, 0);
    SELECT t.Tk AS MA_HT, '' AS MA_DVQHNS, '' AS MA_CAP_CHUONG, '' AS MA_CHUONG, '' AS MA_BQL, '' AS MA_QUY,
           IF(IFNULL(English, 0) = 1, a.Ten_Tk_Ang, a.Ten_Tk) AS MA_QUY_TEN, Ngay_Ct2 AS NGAY_GS,
           t.Dk AS LOCAL_AMOUNT_1, t.No AS LOCAL_AMOUNT_2, t.Co AS LOCAL_AMOUNT_3, t.Dk + t.No - t.Co AS LOCAL_AMOUNT_4,
           t.Dk_NT AS FOREIGN_AMOUNT_1, t.No_NT AS FOREIGN_AMOUNT_2, t.Co_NT AS FOREIGN_AMOUNT_3,
           t.Dk_NT + t.No_NT - t.Co_NT AS FOREIGN_AMOUNT_4, IF(t.Dk + t.No - t.Co <> 0, 'Y', 'N') AS ccIN_R
    FROM tmp_KCT_TB t
    LEFT JOIN DM_TK a ON a.COD_TK = t.Tk
    ORDER BY t.Tk;
    DROP TEMPORARY TABLE IF EXISTS tmp_KCT_TB;
END $$

-- ReportDataAccess.KCT02_Get (FormKCT02Viewer, the costs of the period): one row a posted debit line of a
-- cost account (6..) in @Ngay_Ct1..@Ngay_Ct2, in date and number order: RN its number, BUDG_NO the voucher
-- number, BUDG_DSP the description, COST_CODE the account, LocalLayout/ForeignLayout its name, COST_TYPDSP
-- the cost item (fee code), BUDG_RELDAT/BUDG_USEDAT the date, BUDG_RELAMT/BUDG_USEAMT the amount. @Ma_Yt
-- narrows to a cost item, @Ma_Sp_Me to a cost account, @Ma_Sp to a product.
DROP PROCEDURE IF EXISTS V_KCT02_Select $$
CREATE PROCEDURE V_KCT02_Select(
    IN Subsidiaries VARCHAR(1000),
    IN Ngay_Ct1     DATETIME,
    IN Ngay_Ct2     DATETIME,
    IN Ma_Yt        VARCHAR(32),
    IN Ma_Sp_Me     VARCHAR(32),
    IN Ma_Sp        VARCHAR(32),
    IN English      INT)
BEGIN
    SELECT ROW_NUMBER() OVER (ORDER BY x.Ngay_Ct, x.So_Ct, x.IDetailOrder) AS RN, x.So_Ct AS BUDG_NO,
           IF(IFNULL(English, 0) = 1, x.Dien_GiaiC, x.Dien_Giai) AS BUDG_DSP, x.Tk AS COST_CODE,
           a.Ten_Tk AS LocalLayout, a.Ten_Tk_Ang AS ForeignLayout, x.Ma_Km AS COST_TYPDSP,
           x.Ngay_Ct AS BUDG_RELDAT, x.Ngay_Ct AS BUDG_USEDAT, x.Tien_Ps AS BUDG_RELAMT, x.Tien_Ps AS BUDG_USEAMT
    FROM V_GL_Lines x
    LEFT JOIN DM_TK a ON a.COD_TK = x.Tk
    WHERE fn_InSubsidiaries(Subsidiaries, x.Subsidiary) AND x.Ngay_Ct BETWEEN Ngay_Ct1 AND Ngay_Ct2
      AND x.No_Co = 'N' AND x.Tk LIKE '6%'
      AND (IFNULL(Ma_Yt, '') = '' OR x.Ma_Km = Ma_Yt)
      AND (IFNULL(Ma_Sp_Me, '') = '' OR x.Tk LIKE CONCAT(Ma_Sp_Me, '%'))
      AND (IFNULL(Ma_Sp, '') = '' OR x.Ma_Sp = Ma_Sp)
    ORDER BY RN;
END $$

-- ReportDataAccess.KCT02A_Get (FormKCT02AViewer, the postings from one account to another): one row a posted
-- line of account @Tk (the viewer's To account; every account when empty) in @Ngay_Ct1..@Ngay_Ct2 whose
-- counter account falls under @Ma_Sp_Me (the From account), of company @Ma_Sp (the branch): RBranch_ID the
-- company, RToAccount_Code the account, LocalName/ForeName its name, JSubsidiary_ID the counter account,
-- RRef_Date the date, JAmount the amount (debit positive, credit negative).
DROP PROCEDURE IF EXISTS V_KCT02A_Select $$
CREATE PROCEDURE V_KCT02A_Select(
    IN Subsidiaries VARCHAR(1000),
    IN Ngay_Ct1     DATETIME,
    IN Ngay_Ct2     DATETIME,
    IN Tk           VARCHAR(32),
    IN Ma_Sp_Me     VARCHAR(32),
    IN Ma_Sp        VARCHAR(32),
    IN English      INT)
BEGIN
    SELECT x.Subsidiary AS RBranch_ID, x.Tk AS RToAccount_Code, a.Ten_Tk AS LocalName, a.Ten_Tk_Ang AS ForeName,
           x.Tk_Du AS JSubsidiary_ID, x.Ngay_Ct AS RRef_Date, IF(x.No_Co = 'N', x.Tien_Ps, -x.Tien_Ps) AS JAmount
    FROM V_GL_Lines x
    LEFT JOIN DM_TK a ON a.COD_TK = x.Tk
    WHERE fn_InSubsidiaries(Subsidiaries, x.Subsidiary) AND x.Ngay_Ct BETWEEN Ngay_Ct1 AND Ngay_Ct2
      AND (IFNULL(Tk, '') = '' OR x.Tk LIKE CONCAT(Tk, '%'))
      AND (IFNULL(Ma_Sp_Me, '') = '' OR x.Tk_Du LIKE CONCAT(Ma_Sp_Me, '%'))
      AND (IFNULL(Ma_Sp, '') = '' OR x.Subsidiary = Ma_Sp)
    ORDER BY x.Ngay_Ct, x.So_Ct, x.IDetailOrder;
END $$

-- ReportDataAccess.KCT03_Get (FormKCT03TGViewer, FormKCT03TMViewer: the book of account @Tk): the opening
-- row, the posted lines of @Ngay_Ct1..@Ngay_Ct2 in date and number order and the closing row (p_GL_Book_Fill
-- of 73_ledger_books.sql), with both viewers' names: NGAY_CT the date, SO_CT the number, SO_SEQ the row's
-- place, MA_BPHAN/TEN_BPHAN the department, MASP/TENSP the counter account and its name, TEN_GD the
-- description, SOLUONG_NHAP/SOLUONG_XUAT the debit/credit, SOLUONG_TON the balance after the row, TONGCONG
-- 'TONGCONG' on the closing row; CCY_ID the currency, PS_NO_DATE/PS_CO_DATE the date of a debit/credit line
-- (PS_NO_DATE2/PS_CO_DATE2 again), PS_NO/PS_CO the movement, BEGIN_TYP 'B' on the opening row, 'E' on the
-- closing one and 'L' on a line, BEGIN_D_BAL/BEGIN_C_BAL the balance after the row on its side and BEGIN_BAL
-- signed (_NT in foreign currency). @Kieu_BC chooses nothing more here.
DROP PROCEDURE IF EXISTS spKCT03_Get $$
CREATE PROCEDURE spKCT03_Get(
    IN Subsidiaries VARCHAR(1000),
    IN Ngay_Ct1     DATETIME,
    IN Ngay_Ct2     DATETIME,
    IN Tk           VARCHAR(32),
    IN Kieu_BC      VARCHAR(32),
    IN English      INT,
    IN VND_NT       INT)
BEGIN
    CALL p_GL_Book_Fill(Subsidiaries, Ngay_Ct1, Ngay_Ct2, NULL, Tk, NULL, NULL, NULL, NULL);
    SELECT b.Ngay_Ct AS NGAY_CT, b.So_Ct AS SO_CT, ROW_NUMBER() OVER (ORDER BY b.Seq) AS SO_SEQ,
           b.Ma_Bp AS MA_BPHAN, d.Ten_Bp AS TEN_BPHAN, b.Tk_Du AS MASP, a.Ten_Tk AS TENSP,
           IF(IFNULL(English, 0) = 1, b.Dien_GiaiC, b.Dien_Giai) AS TEN_GD,
           b.No AS SOLUONG_NHAP, b.Co AS SOLUONG_XUAT, b.Bal AS SOLUONG_TON, IF(b.Kind = 2, 'TONGCONG', '') AS TONGCONG,
           'VND' AS CCY_ID, IF(b.No <> 0 AND b.Kind = 1, b.Ngay_Ct, NULL) AS PS_NO_DATE, IF(b.Co <> 0 AND b.Kind = 1, b.Ngay_Ct, NULL) AS PS_CO_DATE,
           IF(b.No <> 0 AND b.Kind = 1, b.Ngay_Ct, NULL) AS PS_NO_DATE2, IF(b.Co <> 0 AND b.Kind = 1, b.Ngay_Ct, NULL) AS PS_CO_DATE2,
           b.No AS PS_NO, b.Co AS PS_CO, ELT(b.Kind + 1, 'B', 'L', 'E') AS BEGIN_TYP,
           GREATEST(b.Bal, 0) AS BEGIN_D_BAL, GREATEST(-b.Bal, 0) AS BEGIN_C_BAL, b.Bal AS BEGIN_BAL,
           GREATEST(b.Bal_NT, 0) AS BEGIN_D_BAL_NT, GREATEST(-b.Bal_NT, 0) AS BEGIN_C_BAL_NT, b.Bal_NT AS BEGIN_BAL_NT
    FROM tmp_GL_Book b
    LEFT JOIN DM_TK a ON a.COD_TK = b.Tk_Du
    LEFT JOIN DmBp d ON d.Ma_Bp = b.Ma_Bp
    ORDER BY b.Seq;
    DROP TEMPORARY TABLE IF EXISTS tmp_GL_Book;
END $$

-- ReportDataAccess.KCT04A_Get (FormKCT04AMHViewer, FormKCT04APTViewer, FormKCT04ATUViewer: the balances of
-- account @s_Tk by partner and department): one row a partner, department and account with a balance or a
-- movement up to @d_Ngay_Ct2, in partner order, with each viewer's names: Column1/CODE1/SttRec the partner,
-- Column2/NAME/TenKu its name (TenKu_En the foreign one), Column3/tk/TenTk the account, DEPARTMENT_CODE and
-- DEPARTMENT_NAME the department, Column4/Column5 the opening debit/credit balance, Column6/Column7 and
-- ps_no/ps_co/Ps_No3/Ps_Co3 the debit/credit movement of @d_Ngay_Ct1..@d_Ngay_Ct2 (Column9/Column10,
-- ps_no_f/ps_co_f, Ps_No4/Ps_Co4 in foreign currency), Column8/ps_sodu/Du_No_Dt the closing balance (debit
-- less credit), Column11 the partner's tax number, Ngay_Ct/So_Ct the last posting's date and number;
-- STATUS '1' (a plain row), Pln_No 1, STT the row's number (9999 marks none). @s_Ma_Dt, @s_Ma_Bp and @s_Ma_Hd
-- narrow to a partner, department and contract; partners are not grouped in this database, so
-- @s_Ma_Nh_Dt does not narrow; @s_Kieu_BC chooses nothing more here.
DROP PROCEDURE IF EXISTS p_KCT04A $$
CREATE PROCEDURE p_KCT04A(
    IN s_Subsidiaries VARCHAR(1000),
    IN d_Ngay_Ct1     DATETIME,
    IN d_Ngay_Ct2     DATETIME,
    IN s_Tk           VARCHAR(32),
    IN s_Ma_Bp        VARCHAR(32),
    IN s_Ma_Hd        VARCHAR(32),
    IN s_Ma_Dt        VARCHAR(32),
    IN s_Ma_Nh_Dt     VARCHAR(32),
    IN s_Kieu_BC      VARCHAR(32),
    IN i_English      INT,
    IN i_VND_NT       INT)
BEGIN
    SELECT g.Ma_Dt AS Column1, p.ten_dt AS Column2, g.Tk AS Column3,
           GREATEST(g.Dk, 0) AS Column4, GREATEST(-g.Dk, 0) AS Column5, g.No AS Column6, g.Co AS Column7,
           g.Dk + g.No - g.Co AS Column8, g.No_NT AS Column9, g.Co_NT AS Column10, p.ma_so_thue AS Column11, 1 AS Pln_No,
           g.Ma_Dt AS CODE1, p.ten_dt AS NAME, g.Tk AS tk, g.Ma_Bp AS DEPARTMENT_CODE, d.Ten_Bp AS DEPARTMENT_NAME, '1' AS STATUS,
           g.No AS ps_no, g.Co AS ps_co, g.No_NT AS ps_no_f, g.Co_NT AS ps_co_f, g.Dk + g.No - g.Co AS ps_sodu,
           g.Ma_Dt AS SttRec, g.Ngay_Ct, g.So_Ct, p.ten_dt AS TenKu, p.alias AS TenKu_En, g.Tk AS TenTk,
           g.No AS Ps_No3, g.Co AS Ps_Co3, g.No_NT AS Ps_No4, g.Co_NT AS Ps_Co4, g.Dk + g.No - g.Co AS Du_No_Dt,
           ROW_NUMBER() OVER (ORDER BY g.Ma_Dt, g.Tk, g.Ma_Bp) AS STT
    FROM (SELECT IFNULL(x.Ma_Dt, '') AS Ma_Dt, x.Tk, IFNULL(x.Ma_Bp, '') AS Ma_Bp,
                 SUM(IF(x.Ngay_Ct < d_Ngay_Ct1, IF(x.No_Co = 'N', x.Tien_Ps, -x.Tien_Ps), 0)) AS Dk,
                 SUM(IF(x.Ngay_Ct >= d_Ngay_Ct1 AND x.No_Co = 'N', x.Tien_Ps, 0)) AS No,
                 SUM(IF(x.Ngay_Ct >= d_Ngay_Ct1 AND x.No_Co = 'C', x.Tien_Ps, 0)) AS Co,
                 SUM(IF(x.Ngay_Ct >= d_Ngay_Ct1 AND x.No_Co = 'N', x.Tien_NT, 0)) AS No_NT,
                 SUM(IF(x.Ngay_Ct >= d_Ngay_Ct1 AND x.No_Co = 'C', x.Tien_NT, 0)) AS Co_NT,
                 MAX(x.Ngay_Ct) AS Ngay_Ct, MAX(x.So_Ct) AS So_Ct
          FROM (SELECT b.nvc_Note1 AS Ma_Dt, b.nvc_Base AS Tk, NULL AS Ma_Bp, NULL AS Ma_Hd, b.Subsidiary,
                       CAST('1900-01-01' AS DATETIME) AS Ngay_Ct, NULL AS So_Ct,
                       IF(IFNULL(b.nvc_Debit, 0) >= IFNULL(b.nvc_Credit, 0), 'N', 'C') AS No_Co,
                       ABS(IFNULL(b.nvc_Debit, 0) - IFNULL(b.nvc_Credit, 0)) AS Tien_Ps,
                       ABS(IFNULL(b.nvc_DebitProc, 0) - IFNULL(b.nvc_CreditProc, 0)) AS Tien_NT
                FROM CDKT b
                UNION ALL
                SELECT v.Ma_Dt, v.Tk, v.Ma_Bp, v.Ma_Hd, v.Subsidiary, v.Ngay_Ct, v.So_Ct, v.No_Co, v.Tien_Ps, v.Tien_NT
                FROM V_GL_Lines v) x
          WHERE fn_InSubsidiaries(s_Subsidiaries, x.Subsidiary) AND x.Ngay_Ct <= d_Ngay_Ct2
            AND (IFNULL(s_Tk, '') = '' OR x.Tk LIKE CONCAT(s_Tk, '%'))
            AND (IFNULL(s_Ma_Dt, '') = '' OR x.Ma_Dt = s_Ma_Dt)
            AND (IFNULL(s_Ma_Bp, '') = '' OR x.Ma_Bp = s_Ma_Bp)
            AND (IFNULL(s_Ma_Hd, '') = '' OR x.Ma_Hd = s_Ma_Hd)
          GROUP BY 1, 2, 3) g
    LEFT JOIN dm_dt p ON p.ma_dt = g.Ma_Dt
    LEFT JOIN DmBp d ON d.Ma_Bp = g.Ma_Bp
    ORDER BY STT;
END $$

-- ReportDataAccess.KCT05_Get (FormKCT05Viewer, the materials issued in a month against their norms): one
-- row a stock issue line of month @Thang of year @NamDM: TransactionDate the date, Code the material,
-- ForeignName its foreign name, VoucherCode the voucher number, Quantity the quantity issued, NormQuantity
-- the month's norm of the material for product @Ma_Sp (DmDmSp of 30_products.sql; 0 when none),
-- Description the voucher's description, SubAccountTypeCode 'V' (a material). @Ma_Sp_Me, @Loai_Yt and
-- @Loai_BC choose nothing more here.
DROP PROCEDURE IF EXISTS K_kct05 $$
CREATE PROCEDURE K_kct05(
    IN Subsidiaries VARCHAR(1000),
    IN NamDM        INT,
    IN Thang        INT,
    IN Ma_Sp_Me     VARCHAR(32),
    IN Ma_Sp        VARCHAR(32),
    IN Loai_Yt      VARCHAR(32),
    IN Loai_BC      VARCHAR(32),
    IN English      INT)
BEGIN
    SELECT r.Ngay_Ct AS TransactionDate, r.Ma_Vt AS Code, i.english AS ForeignName, r.So_Ct AS VoucherCode,
           r.Sl_Xuat AS Quantity,
           IFNULL((SELECT ELT(Thang, n.STAT_jan, n.STAT_feb, n.STAT_mar, n.STAT_apr, n.STAT_may, n.STAT_jun, n.STAT_jul,
                              n.STAT_aug, n.STAT_sep, n.STAT_oct, n.STAT_nov, n.STAT_dec)
                     FROM DmDmSp n WHERE n.CS_WorkingYear = NamDM AND n.CS_Code = Ma_Sp AND n.CODE = r.Ma_Vt LIMIT 1), 0) AS NormQuantity,
           r.Dien_Giai AS Description, 'V' AS SubAccountTypeCode
    FROM v_stock_rows r
    LEFT JOIN dmql i ON i.maql = r.Ma_Vt
    WHERE r.Is_Opening = 0 AND r.Sl_Xuat <> 0 AND fn_InSubsidiaries(Subsidiaries, r.Ma_Dvcs)
      AND YEAR(r.Ngay_Ct) = NamDM AND MONTH(r.Ngay_Ct) = Thang
    ORDER BY r.Ngay_Ct, r.So_Ct, r.Line;
END $$

-- Fills the session table tmp_KCT_VAT with the VAT invoices (CTVAT) of @pd_Ngay_Ct1..@pd_Ngay_Ct2 whose VAT
-- account falls under @ps_Tk (133 input, 3331 output; every one when empty), the cancelled ones (state 2)
-- only when @ps_HD_Huy is 1; Amount the amount before tax, Tax the tax, in date and number order.
DROP PROCEDURE IF EXISTS p_KCT_VAT_Fill $$
CREATE PROCEDURE p_KCT_VAT_Fill(
    IN ps_Subsidiaries VARCHAR(1000),
    IN pd_Ngay_Ct1     DATETIME,
    IN pd_Ngay_Ct2     DATETIME,
    IN ps_Tk           VARCHAR(32),
    IN ps_HD_Huy       VARCHAR(8))
BEGIN
    DROP TEMPORARY TABLE IF EXISTS tmp_KCT_VAT;
    CREATE TEMPORARY TABLE tmp_KCT_VAT
    SELECT ROW_NUMBER() OVER (ORDER BY v.InvoiceDate, v.Number, v.InvoiceOrder) AS Nr, v.*,
           IFNULL(v.TaxDebitExpLedger, v.TaxDebitLedger) AS Amount, IFNULL(v.TaxParidLedger, 0) AS Tax
    FROM CTVAT v
    WHERE fn_InSubsidiaries(ps_Subsidiaries, v.Subsidiary) AND v.InvoiceDate BETWEEN pd_Ngay_Ct1 AND pd_Ngay_Ct2
      AND (IFNULL(ps_Tk, '') = '' OR v.VATTaxLedger LIKE CONCAT(ps_Tk, '%'))
      AND (v.Posted <> 2 OR IFNULL(ps_HD_Huy, '') = '1');
END $$

-- ReportDataAccess.KCT071_Get (FormKCT071Viewer, the list of input VAT invoices): one row an invoice of
-- p_KCT_VAT_Fill (@Tk_133) and a last total row: DETAILNO its number, COLNAME1..COLNAME11 the form number,
-- serial, number, date, partner, tax number, description, amount before tax, rate, tax and VAT account,
-- COLUMN12..COLUMN15 the template, voucher code, amount with tax and state; RECIID 1 on an invoice, 4 on the
-- total (shown in bold). @pi_TTien/@pi_TTien3 (OUTPUT) the totals before tax and of the tax.
DROP PROCEDURE IF EXISTS spKCT071_Get $$
CREATE PROCEDURE spKCT071_Get(
    IN    Subsidiaries VARCHAR(1000),
    IN    Ngay_Ct1     DATETIME,
    IN    Ngay_Ct2     DATETIME,
    IN    Tk_133       VARCHAR(32),
    IN    HD_Huy       VARCHAR(8),
    INOUT pi_TTien     DECIMAL(19,4),
    INOUT pi_TTien3    DECIMAL(19,4),
    IN    English      INT)
BEGIN
    CALL p_KCT_VAT_Fill(Subsidiaries, Ngay_Ct1, Ngay_Ct2, Tk_133, HD_Huy);
    SELECT IFNULL(SUM(Amount), 0), IFNULL(SUM(Tax), 0) INTO pi_TTien, pi_TTien3 FROM tmp_KCT_VAT;
    SELECT v.Nr AS DETAILNO, v.FormNumber AS COLNAME1, v.Serial AS COLNAME2, v.Number AS COLNAME3, v.InvoiceDate AS COLNAME4,
           v.FullName1 AS COLNAME5, v.VATObjectName AS COLNAME6, v.VATAnaKey2 AS COLNAME7, v.Amount AS COLNAME8,
           v.TaxRate AS COLNAME9, v.Tax AS COLNAME10, v.VATTaxLedger AS COLNAME11, v.InvoiceTemplate AS COLUMN12,
           v.ActiveTransaction AS COLUMN13, v.Amount + v.Tax AS COLUMN14, v.Posted AS COLUMN15, 1 AS RECIID
    FROM tmp_KCT_VAT v
    UNION ALL
    SELECT NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, pi_TTien, NULL, pi_TTien3, NULL, NULL, NULL, pi_TTien + pi_TTien3, NULL, 4
    ORDER BY RECIID, DETAILNO;
    DROP TEMPORARY TABLE IF EXISTS tmp_KCT_VAT;
END $$

-- ReportDataAccess.KCT072_Get (FormKCT072Viewer, the list of output VAT invoices): one row an invoice of
-- p_KCT_VAT_Fill (@Tk_3331): VoucherTypeCode/VoucherCode the voucher code, VoucherNo/VoucherSerial the
-- invoice's number and serial, RefDate its date, ItemDescription the description, UnitCode the partner,
-- Qty 1, UnitPrice the amount before tax, ConvertRate the rate, VatRateAmount the tax, VatCurConvertRate
-- the amount with tax, AccountVoucherNo/Serial/Code/TypeCode its form number, template, voucher and VAT
-- account, ItemOrderNumber its place (text). @pi_TTien/@pi_TTien3 (OUTPUT) the totals before tax and of the tax.
DROP PROCEDURE IF EXISTS spKCT072_Get $$
CREATE PROCEDURE spKCT072_Get(
    IN    Subsidiaries VARCHAR(1000),
    IN    Ngay_Ct1     DATETIME,
    IN    Ngay_Ct2     DATETIME,
    IN    Tk_3331      VARCHAR(32),
    IN    HD_Huy       VARCHAR(8),
    INOUT pi_TTien     DECIMAL(19,4),
    INOUT pi_TTien3    DECIMAL(19,4),
    IN    English      INT)
BEGIN
    CALL p_KCT_VAT_Fill(Subsidiaries, Ngay_Ct1, Ngay_Ct2, Tk_3331, HD_Huy);
    SELECT IFNULL(SUM(Amount), 0), IFNULL(SUM(Tax), 0) INTO pi_TTien, pi_TTien3 FROM tmp_KCT_VAT;
    SELECT v.ActiveTransaction AS VoucherTypeCode, v.Number AS VoucherNo, v.Serial AS VoucherSerial,
           v.ActiveTransaction AS VoucherCode, v.InvoiceDate AS RefDate, v.VATAnaKey2 AS ItemDescription,
           v.ObjectID1 AS UnitCode, 1 AS Qty, v.Amount AS UnitPrice, v.TaxRate AS ConvertRate, v.Tax AS VatRateAmount,
           v.Amount + v.Tax AS VatCurConvertRate, v.FormNumber AS AccountVoucherNo, v.InvoiceTemplate AS AccountVoucherSerial,
           v.MasterInvoiceOrder AS AccountVoucherCode, v.VATTaxLedger AS AccountVoucheTypeCode,
           CAST(v.Nr AS CHAR) AS ItemOrderNumber
    FROM tmp_KCT_VAT v ORDER BY v.Nr;
    DROP TEMPORARY TABLE IF EXISTS tmp_KCT_VAT;
END $$

-- ReportDataAccess.KCT073_Get (FormKCT073Viewer, the input VAT invoices by partner): one row an invoice of
-- p_KCT_VAT_Fill (@Tk_133) and a total row a partner: Code the partner, VouDate/VouNum the invoice's date
-- and number, VouDetailNum its serial, Description the description, VouderDate/VouderNum the voucher's
-- code and form number, ItemCode the partner's tax number, Qty 1, UnitPrice the amount before tax,
-- TaxPercent the rate, AssetCode the VAT account, LineType 'L' on an invoice and 'T' on a partner's total
-- (shown in bold), SubsidiaryName the partner's name, No the row's number. @pi_TTien/@pi_TTien3 (OUTPUT)
-- the totals before tax and of the tax.
DROP PROCEDURE IF EXISTS spKCT073_Get $$
CREATE PROCEDURE spKCT073_Get(
    IN    Subsidiaries VARCHAR(1000),
    IN    Ngay_Ct1     DATETIME,
    IN    Ngay_Ct2     DATETIME,
    IN    Tk_133       VARCHAR(32),
    IN    HD_Huy       VARCHAR(8),
    INOUT pi_TTien     DECIMAL(19,4),
    INOUT pi_TTien3    DECIMAL(19,4),
    IN    English      INT)
BEGIN
    CALL p_KCT_VAT_Fill(Subsidiaries, Ngay_Ct1, Ngay_Ct2, Tk_133, HD_Huy);
    SELECT IFNULL(SUM(Amount), 0), IFNULL(SUM(Tax), 0) INTO pi_TTien, pi_TTien3 FROM tmp_KCT_VAT;
    SELECT r.*, ROW_NUMBER() OVER (ORDER BY r.Code, r.LineType, r.VouDate, r.VouNum) AS No
    FROM (SELECT IFNULL(v.ObjectID1, '') AS Code, v.InvoiceDate AS VouDate, v.Number AS VouNum, v.Serial AS VouDetailNum,
                 v.VATAnaKey2 AS Description, v.ActiveTransaction AS VouderDate, v.FormNumber AS VouderNum,
                 v.VATObjectName AS ItemCode, 1 AS Qty, v.Amount AS UnitPrice, v.TaxRate AS TaxPercent,
                 v.VATTaxLedger AS AssetCode, 'L' AS LineType, v.FullName1 AS SubsidiaryName
          FROM tmp_KCT_VAT v
          UNION ALL
          SELECT IFNULL(v.ObjectID1, ''), NULL, NULL, NULL, NULL, NULL, NULL, NULL, COUNT(*), SUM(v.Amount), NULL, NULL, 'T', MAX(v.FullName1)
          FROM tmp_KCT_VAT v GROUP BY IFNULL(v.ObjectID1, '')) r
    ORDER BY No;
    DROP TEMPORARY TABLE IF EXISTS tmp_KCT_VAT;
END $$

-- ReportDataAccess.KCT074_Get (FormKCT074Viewer, the declaration periods): one row a week (Monday to
-- Sunday, cut to the range) of @Ngay_Ct1..@Ngay_Ct2: p_TaxCodeOfEnterprise the first company's tax number,
-- TranYear/Period the year and month of its first day, DetailWeek its week of the year, FromDate/ToDate its
-- days, SttRec its number.
DROP PROCEDURE IF EXISTS spKCT074_Get $$
CREATE PROCEDURE spKCT074_Get(
    IN Ngay_Ct1 DATETIME,
    IN Ngay_Ct2 DATETIME)
BEGIN
    WITH RECURSIVE w (FromDate) AS (
        SELECT DATE(Ngay_Ct1) WHERE Ngay_Ct1 <= Ngay_Ct2
        UNION ALL
        SELECT DATE(w.FromDate) - INTERVAL WEEKDAY(w.FromDate) DAY + INTERVAL 7 DAY FROM w
         WHERE DATE(w.FromDate) - INTERVAL WEEKDAY(w.FromDate) DAY + INTERVAL 7 DAY <= Ngay_Ct2)
    SELECT (SELECT c.ms_thue FROM company c ORDER BY c.subsidiary LIMIT 1) AS p_TaxCodeOfEnterprise,
           YEAR(w.FromDate) AS TranYear, MONTH(w.FromDate) AS Period, WEEK(w.FromDate, 3) AS DetailWeek,
           CAST(w.FromDate AS DATETIME) AS FromDate,
           CAST(LEAST(w.FromDate - INTERVAL WEEKDAY(w.FromDate) DAY + INTERVAL 6 DAY, DATE(Ngay_Ct2)) AS DATETIME) AS ToDate,
           ROW_NUMBER() OVER (ORDER BY w.FromDate) AS SttRec
    FROM w ORDER BY w.FromDate;
END $$

-- ReportDataAccess.KCT075_Get (FormKCT075Viewer, the input VAT invoices in the declaration's form): one row
-- an invoice of p_KCT_VAT_Fill (@s_Tk_133): FVN010 its number in the list, FOV010 the partner's name,
-- FOV011 its address, FOV012 its tax number, FOV014 the partner, FOV020 the description, FOV030/FOV031/FOV032
-- the invoice's template, serial and number, FOV040 the amount before tax, FOV041 the rate, FOV042 the tax,
-- FOV050/FOV051/FOV052 the voucher's code, date and form number, FOV150 the VAT account; STATUS '1' ('0' on
-- a cancelled one, shown in colour), FlagBK '0'. @oi_TTien/@oi_TTien3 (OUTPUT) the totals before tax and of the tax.
DROP PROCEDURE IF EXISTS p_KCT075 $$
CREATE PROCEDURE p_KCT075(
    IN    s_Subsidiaries VARCHAR(1000),
    IN    d_Ngay_Ct1     DATETIME,
    IN    d_Ngay_Ct2     DATETIME,
    IN    s_Tk_133       VARCHAR(32),
    IN    s_Ma_HD_Huy    VARCHAR(8),
    INOUT oi_TTien       DECIMAL(19,4),
    INOUT oi_TTien3      DECIMAL(19,4),
    IN    i_English      INT)
BEGIN
    CALL p_KCT_VAT_Fill(s_Subsidiaries, d_Ngay_Ct1, d_Ngay_Ct2, s_Tk_133, s_Ma_HD_Huy);
    SELECT IFNULL(SUM(Amount), 0), IFNULL(SUM(Tax), 0) INTO oi_TTien, oi_TTien3 FROM tmp_KCT_VAT;
    SELECT v.Nr AS FVN010, v.FullName1 AS FOV010, v.VATAnaKey1 AS FOV011, v.VATObjectName AS FOV012, v.ObjectID1 AS FOV014,
           v.VATAnaKey2 AS FOV020, v.InvoiceTemplate AS FOV030, v.Serial AS FOV031, v.Number AS FOV032,
           v.Amount AS FOV040, v.TaxRate AS FOV041, v.Tax AS FOV042, v.ActiveTransaction AS FOV050,
           v.InvoiceDate AS FOV051, v.FormNumber AS FOV052, v.VATTaxLedger AS FOV150,
           IF(v.Posted = 2, '0', '1') AS STATUS, '0' AS FlagBK
    FROM tmp_KCT_VAT v ORDER BY v.Nr;
    DROP TEMPORARY TABLE IF EXISTS tmp_KCT_VAT;
END $$

-- ReportDataAccess.KCT079_Get (FormKCT079Viewer, the VAT invoices by date): one row a day with VAT invoices
-- in @d_Ngay_Ct1..@d_Ngay_Ct2: FOV051 the day, FOV010 the voucher codes, FOV020 the serials, FOV030 the
-- first and last number, FOV040 the number of invoices, FOV050 of cancelled ones, FOV060/FOV070 the amount
-- before tax and the tax of the output invoices (3331), FOV080/FOV090 those of the input ones (133),
-- FOV100 the amount with tax of them all.
DROP PROCEDURE IF EXISTS p_KCT079 $$
CREATE PROCEDURE p_KCT079(
    IN s_Subsidiaries VARCHAR(1000),
    IN d_Ngay_Ct1     DATETIME,
    IN d_Ngay_Ct2     DATETIME,
    IN i_VND_NT       INT,
    IN i_English      INT)
BEGIN
    CALL p_KCT_VAT_Fill(s_Subsidiaries, d_Ngay_Ct1, d_Ngay_Ct2, NULL, '1');
    SELECT v.InvoiceDate AS FOV051, GROUP_CONCAT(DISTINCT v.ActiveTransaction) AS FOV010,
           GROUP_CONCAT(DISTINCT v.Serial) AS FOV020, CONCAT(MIN(v.Number), ' - ', MAX(v.Number)) AS FOV030,
           COUNT(*) AS FOV040, SUM(v.Posted = 2) AS FOV050,
           SUM(IF(v.VATTaxLedger LIKE '3331%', v.Amount, 0)) AS FOV060, SUM(IF(v.VATTaxLedger LIKE '3331%', v.Tax, 0)) AS FOV070,
           SUM(IF(v.VATTaxLedger LIKE '133%', v.Amount, 0)) AS FOV080, SUM(IF(v.VATTaxLedger LIKE '133%', v.Tax, 0)) AS FOV090,
           SUM(v.Amount + v.Tax) AS FOV100
    FROM tmp_KCT_VAT v GROUP BY v.InvoiceDate ORDER BY v.InvoiceDate;
    DROP TEMPORARY TABLE IF EXISTS tmp_KCT_VAT;
END $$

-- ReportDataAccess.KCT11_Get (FormKCT11Viewer, the debit accounts against their credit accounts): one row a
-- partner and debit account (of list @ps_Tk_No_List) of the posted lines of @pd_Ngay_Ct1..@pd_Ngay_Ct2:
-- Ma_Dt/Ten_Dt the partner and its name, Ten_Ct the account, Ten_Ct2 the partner again, Ten_Tk/Ten_Tk2 the
-- account's name (local/foreign), Ps_No its debit, C1..C6 the part of it against each of the first six
-- credit accounts (of list @ps_Tk_Co_List) in code order. A second result set names those columns: Ten_Dt
-- the column, Tk its account. @ps_Ma_Bp, @ps_Ma_Hd, @ps_Ma_Dt0 and @ps_Ma_Km narrow the lines.
DROP PROCEDURE IF EXISTS KCT11 $$
CREATE PROCEDURE KCT11(
    IN ps_Subsidiaries VARCHAR(1000),
    IN pd_Ngay_Ct1     DATETIME,
    IN pd_Ngay_Ct2     DATETIME,
    IN ps_Tk_No_List   VARCHAR(1000),
    IN ps_Tk_Co_List   VARCHAR(1000),
    IN ps_Ma_Bp        VARCHAR(32),
    IN ps_Ma_Hd        VARCHAR(32),
    IN ps_Ma_Dt0       VARCHAR(32),
    IN ps_Ma_Km        VARCHAR(32),
    IN pi_English      INT)
BEGIN
    DROP TEMPORARY TABLE IF EXISTS tmp_KCT11;
    CREATE TEMPORARY TABLE tmp_KCT11
    SELECT IFNULL(x.Ma_Dt, '') AS Ma_Dt, x.Tk, IFNULL(x.Tk_Du, '') AS Tk_Du, x.Tien_Ps
    FROM V_GL_Lines x
    WHERE fn_InSubsidiaries(ps_Subsidiaries, x.Subsidiary) AND x.Ngay_Ct BETWEEN pd_Ngay_Ct1 AND pd_Ngay_Ct2
      AND x.No_Co = 'N' AND fn_TkIn(x.Tk, ps_Tk_No_List) AND fn_TkIn(x.Tk_Du, ps_Tk_Co_List)
      AND (IFNULL(ps_Ma_Bp, '') = '' OR x.Ma_Bp = ps_Ma_Bp)
      AND (IFNULL(ps_Ma_Hd, '') = '' OR x.Ma_Hd = ps_Ma_Hd)
      AND (IFNULL(ps_Ma_Dt0, '') = '' OR x.Ma_Dt = ps_Ma_Dt0)
      AND (IFNULL(ps_Ma_Km, '') = '' OR x.Ma_Km = ps_Ma_Km);
    DROP TEMPORARY TABLE IF EXISTS tmp_KCT11_Col;
    CREATE TEMPORARY TABLE tmp_KCT11_Col
    SELECT CONCAT('C', ROW_NUMBER() OVER (ORDER BY c.Tk_Du)) AS Ten_Dt, c.Tk_Du AS Tk
    FROM (SELECT DISTINCT Tk_Du FROM tmp_KCT11 WHERE Tk_Du <> '' ORDER BY Tk_Du LIMIT 6) c;
    SELECT g.Ma_Dt, p.ten_dt AS Ten_Dt, g.Tk AS Ten_Ct, g.Ma_Dt AS Ten_Ct2, a.Ten_Tk, a.Ten_Tk_Ang AS Ten_Tk2, g.Ps_No,
           g.C1, g.C2, g.C3, g.C4, g.C5, g.C6
    FROM (SELECT t.Ma_Dt, t.Tk, SUM(t.Tien_Ps) AS Ps_No,
                 SUM(IF(k.Ten_Dt = 'C1', t.Tien_Ps, 0)) AS C1, SUM(IF(k.Ten_Dt = 'C2', t.Tien_Ps, 0)) AS C2,
                 SUM(IF(k.Ten_Dt = 'C3', t.Tien_Ps, 0)) AS C3, SUM(IF(k.Ten_Dt = 'C4', t.Tien_Ps, 0)) AS C4,
                 SUM(IF(k.Ten_Dt = 'C5', t.Tien_Ps, 0)) AS C5, SUM(IF(k.Ten_Dt = 'C6', t.Tien_Ps, 0)) AS C6
          FROM tmp_KCT11 t LEFT JOIN tmp_KCT11_Col k ON k.Tk = t.Tk_Du
          GROUP BY t.Ma_Dt, t.Tk) g
    LEFT JOIN dm_dt p ON p.ma_dt = g.Ma_Dt
    LEFT JOIN DM_TK a ON a.COD_TK = g.Tk
    ORDER BY g.Ma_Dt, g.Tk;
    SELECT Ten_Dt, Tk FROM tmp_KCT11_Col ORDER BY Ten_Dt;
    DROP TEMPORARY TABLE IF EXISTS tmp_KCT11;
    DROP TEMPORARY TABLE IF EXISTS tmp_KCT11_Col;
END $$

-- ReportDataAccess.KCT13_Get (FormKCT13Viewer, the lines of account @Tk by voucher): one row a posted line
-- of @Ngay_Ct1..@Ngay_Ct2 in date and number order: ma_gd the voucher code and number, Pl_Cl the counter
-- account, Phi_Chi the partner, So_Ps_No/So_Ps_Co the debit/credit (local; Pl_Clnt, Phi_Chint,
-- So_Ps_Nont, So_Ps_Cont the same with the foreign amounts), Dien_Giai the description, CurrencyPair
-- 'VND'. @Ma_Sp and @Ma_Dt narrow to a product and a partner; partners are not grouped in this database,
-- so @Ma_Nh_Dt does not narrow.
DROP PROCEDURE IF EXISTS K_kct13 $$
CREATE PROCEDURE K_kct13(
    IN Subsidiaries VARCHAR(1000),
    IN Ngay_Ct1     DATETIME,
    IN Ngay_Ct2     DATETIME,
    IN Tk           VARCHAR(32),
    IN Ma_Sp        VARCHAR(32),
    IN Ma_Nh_Dt     VARCHAR(32),
    IN Ma_Dt        VARCHAR(32),
    IN VND_NT       INT,
    IN English      INT)
BEGIN
    SELECT CONCAT(x.InvoiceCode, ' ', IFNULL(x.So_Ct, '')) AS ma_gd, x.Tk_Du AS Pl_Cl, x.Ma_Dt AS Phi_Chi,
           IF(x.No_Co = 'N', x.Tien_Ps, 0) AS So_Ps_No, IF(x.No_Co = 'C', x.Tien_Ps, 0) AS So_Ps_Co,
           x.Tk_Du AS Pl_Clnt, x.Ma_Dt AS Phi_Chint,
           IF(x.No_Co = 'N', x.Tien_NT, 0) AS So_Ps_Nont, IF(x.No_Co = 'C', x.Tien_NT, 0) AS So_Ps_Cont,
           IF(IFNULL(English, 0) = 1, x.Dien_GiaiC, x.Dien_Giai) AS Dien_Giai, 'VND' AS CurrencyPair
    FROM V_GL_Lines x
    WHERE fn_InSubsidiaries(Subsidiaries, x.Subsidiary) AND x.Ngay_Ct BETWEEN Ngay_Ct1 AND Ngay_Ct2
      AND (IFNULL(Tk, '') = '' OR x.Tk LIKE CONCAT(Tk, '%'))
      AND (IFNULL(Ma_Sp, '') = '' OR x.Ma_Sp = Ma_Sp)
      AND (IFNULL(Ma_Dt, '') = '' OR x.Ma_Dt = Ma_Dt)
    ORDER BY x.Ngay_Ct, x.So_Ct, x.IDetailOrder;
END $$

DELIMITER ;

-- The report menu's row of FormKCT02AViewer (its place, 87, was kept free in 70_reports.sql).
INSERT IGNORE INTO Reports (stt, repo_grp, bar, bar_e, title, title_e, form_file, repo_file, series, on_top, stt0)
VALUES (87, 'PMAccountDetail', 'KCT02A - Detail ledgers', 'KCT02A - Detail ledgers', 'Detail ledgers', 'Detail ledgers',
        'KCT02A', 'KCT02A', '', 0, 8);

-- The lookup lists that KCT viewers fill with a default code as they open (90_lookups.sql tells how a box
-- reads its list): V_AC_MAST_ACCOUNT, Tk, LAIVOLOAN and FVU010 (accounts: the VAT reports send the code as
-- their VAT account), Pdept (departments), contact (partners), with the name columns the viewers read.
CREATE OR REPLACE VIEW V_AC_MAST_ACCOUNT AS
    SELECT a.COD_TK AS ACCOUNT_CODE, a.Ten_Tk AS FULL_NAME_CHAR, a.Ten_Tk_Ang AS FULL_NAME_CHAR2,
           CAST(NULL AS DATETIME) AS CREATE_DATE FROM DM_TK a;
CREATE OR REPLACE VIEW Tk AS
    SELECT a.COD_TK AS Tk, a.Ten_Tk AS TenTk, a.Ten_Tk_Ang AS DienGiai_Tk, CAST(NULL AS DATETIME) AS CREATE_DATE FROM DM_TK a;
CREATE OR REPLACE VIEW Pdept AS
    SELECT b.Ma_Bp AS Dpt_Cd, b.Ten_Bp AS Pdp_Cd, b.Ten_Bp AS Name_Foreign1, CAST(NULL AS DATETIME) AS CREATE_DATE FROM DmBp b;
CREATE OR REPLACE VIEW contact AS
    SELECT p.ma_dt AS contact_code, p.ten_dt AS contact_name, p.alias AS contact_name2,
           CAST(NULL AS DATETIME) AS CREATE_DATE FROM dm_dt p;
INSERT IGNORE INTO Parameter_Search (File_Code, FieldList, FieldName, FieldOrder, FilterFieldList, FilterType, MatchCase, StartPos, MaxRows, EachWord) VALUES
    ('V_AC_MAST_ACCOUNT', 'ACCOUNT_CODE, FULL_NAME_CHAR', 'ACCOUNT_CODE', 'ACCOUNT_CODE', '', 0, 0, 1, 10, 0),
    ('Tk',                'Tk, TenTk',                   'Tk',           'Tk',           '', 0, 0, 1, 10, 0),
    ('Pdept',             'Dpt_Cd, Pdp_Cd',              'Dpt_Cd',       'Dpt_Cd',       '', 0, 0, 1, 10, 0),
    ('contact',           'contact_code, contact_name',  'contact_code', 'contact_code', '', 0, 0, 1, 10, 0);
CREATE OR REPLACE VIEW LAIVOLOAN AS
    SELECT a.COD_TK AS LAICODE, a.Ten_Tk AS LAINAMEBANK, CAST(NULL AS DATETIME) AS CREATE_DATE FROM DM_TK a;
CREATE OR REPLACE VIEW FVU010 AS
    SELECT a.COD_TK AS CustomerCode, a.Ten_Tk AS CustomerName, CAST(NULL AS DATETIME) AS CREATE_DATE FROM DM_TK a;
INSERT IGNORE INTO Parameter_Search (File_Code, FieldList, FieldName, FieldOrder, FilterFieldList, FilterType, MatchCase, StartPos, MaxRows, EachWord) VALUES
    ('LAIVOLOAN', 'LAICODE, LAINAMEBANK',        'LAICODE',      'LAICODE',      '', 0, 0, 1, 10, 0),
    ('FVU010',    'CustomerCode, CustomerName',  'CustomerCode', 'CustomerCode', '', 0, 0, 1, 10, 0);

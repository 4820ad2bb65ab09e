-- NorvaVel database, MariaDB form: the general-ledger summaries (KTH viewers) over the posted ledger (V_GL_Lines
-- and fn_InSubsidiaries of 72_ledger_reports.sql), the opening balances (CDKT, 65) and the lists of accounts,
-- partners, departments, contracts, products and cost items. Shared rules as in 72: @Subsidiaries is the quoted
-- list of the user's companies (NULL or empty: every company); an account filter takes the accounts and their
-- sub-accounts (a comma list of codes); filters left empty are not applied. Every statement can run again.
SET NAMES utf8mb4;

DELIMITER $$

-- Fills the session table tmp_KTH with one row a key of the posted lines (and opening balances) by @Ngay_Ct2:
-- @Key 'TK' the account, 'TK3' its first three digits, 'DT' the partner, 'BP' the department, 'HD' the
-- contract, 'SP' the product, 'KM' the cost item; Ten/Ten2 its name (local/foreign). Dk the balance at
-- @Ngay_Ct1 (debit less credit: the CDKT opening balances, kept by account and partner only, and the lines
-- before), Ps_No/Ps_Co the debit and credit of the period, Lk_No/Lk_Co those from the start of its year, Ck
-- the balance at its end; the _NT columns the same in foreign currency. @Tk (a comma list; a placeholder in
-- angle brackets, as FormKTH21Viewer's '<all_subsidiaries>', takes every account) narrows the
-- accounts, @Ma_Dt/@Ma_Bp/@Ma_Hd/@Ma_Sp the lines' partner, department, contract and product.
DROP PROCEDURE IF EXISTS p_KTH_Fill $$
CREATE PROCEDURE p_KTH_Fill(
    IN Subsidiaries VARCHAR(1000),
    IN Ngay_Ct1     DATETIME,
    IN Ngay_Ct2     DATETIME,
    IN Key_By       VARCHAR(8),
    IN Tk           VARCHAR(1000),
    IN Ma_Dt        VARCHAR(32),
    IN Ma_Bp        VARCHAR(32),
    IN Ma_Hd        VARCHAR(32),
    IN Ma_Sp        VARCHAR(32))
BEGIN
    DECLARE vs_Tk VARCHAR(1000) DEFAULT REPLACE(REPLACE(IFNULL(Tk, ''), '''', ''), ' ', '');
    DECLARE vd_Year DATETIME DEFAULT MAKEDATE(YEAR(Ngay_Ct1), 1);
    IF vs_Tk LIKE '<%>' THEN SET vs_Tk = ''; END IF;
    DROP TEMPORARY TABLE IF EXISTS tmp_KTH;
    CREATE TEMPORARY TABLE tmp_KTH
    SELECT m.Ma, CAST('' AS CHAR(254)) AS Ten, CAST('' AS CHAR(254)) AS Ten2,
           SUM(m.Dk) AS Dk, SUM(m.Ps_No) AS Ps_No, SUM(m.Ps_Co) AS Ps_Co, SUM(m.Lk_No) AS Lk_No, SUM(m.Lk_Co) AS Lk_Co,
           SUM(m.Dk + m.Ps_No - m.Ps_Co) AS Ck,
           SUM(m.Dk_NT) AS Dk_NT, SUM(m.No_NT) AS No_NT, SUM(m.Co_NT) AS Co_NT, SUM(m.Dk_NT + m.No_NT - m.Co_NT) AS Ck_NT
    FROM (
        SELECT CASE Key_By WHEN 'TK3' THEN LEFT(b.nvc_Base, 3) WHEN 'DT' THEN IFNULL(b.nvc_Note1, '') ELSE b.nvc_Base END AS Ma,
               IFNULL(b.nvc_Debit, 0) - IFNULL(b.nvc_Credit, 0) AS Dk, 0 AS Ps_No, 0 AS Ps_Co, 0 AS Lk_No, 0 AS Lk_Co,
               IFNULL(b.nvc_DebitProc, 0) - IFNULL(b.nvc_CreditProc, 0) AS Dk_NT, 0 AS No_NT, 0 AS Co_NT
        FROM CDKT b
        WHERE Key_By IN ('TK', 'TK3', 'DT')
          AND fn_InSubsidiaries(Subsidiaries, b.Subsidiary)
          AND (vs_Tk = '' OR EXISTS (SELECT 1 FROM DM_TK a WHERE FIND_IN_SET(a.COD_TK, vs_Tk) > 0 AND b.nvc_Base LIKE CONCAT(a.COD_TK, '%'))
               OR FIND_IN_SET(b.nvc_Base, vs_Tk) > 0)
          AND (IFNULL(Ma_Dt, '') = '' OR b.nvc_Note1 = Ma_Dt)
          AND IFNULL(Ma_Bp, '') = '' AND IFNULL(Ma_Hd, '') = '' AND IFNULL(Ma_Sp, '') = ''
        UNION ALL
        SELECT IFNULL(CASE Key_By WHEN 'TK3' THEN LEFT(x.Tk, 3) WHEN 'DT' THEN x.Ma_Dt WHEN 'BP' THEN x.Ma_Bp
                                  WHEN 'HD' THEN x.Ma_Hd WHEN 'SP' THEN x.Ma_Sp WHEN 'KM' THEN x.Ma_Km ELSE x.Tk END, ''),
               IF(x.Ngay_Ct < Ngay_Ct1, IF(x.No_Co = 'N', x.Tien_Ps, -x.Tien_Ps), 0),
               IF(x.Ngay_Ct >= Ngay_Ct1 AND x.No_Co = 'N', x.Tien_Ps, 0),
               IF(x.Ngay_Ct >= Ngay_Ct1 AND x.No_Co = 'C', x.Tien_Ps, 0),
               IF(x.Ngay_Ct >= vd_Year AND x.No_Co = 'N', x.Tien_Ps, 0),
               IF(x.Ngay_Ct >= vd_Year AND x.No_Co = 'C', x.Tien_Ps, 0),
               IF(x.Ngay_Ct < Ngay_Ct1, IF(x.No_Co = 'N', x.Tien_NT, -x.Tien_NT), 0),
               IF(x.Ngay_Ct >= Ngay_Ct1 AND x.No_Co = 'N', x.Tien_NT, 0),
               IF(x.Ngay_Ct >= Ngay_Ct1 AND x.No_Co = 'C', x.Tien_NT, 0)
        FROM V_GL_Lines x
        WHERE fn_InSubsidiaries(Subsidiaries, x.Subsidiary)
          AND x.Ngay_Ct < Ngay_Ct2 + INTERVAL 1 DAY
          AND (vs_Tk = '' OR EXISTS (SELECT 1 FROM DM_TK a WHERE FIND_IN_SET(a.COD_TK, vs_Tk) > 0 AND x.Tk LIKE CONCAT(a.COD_TK, '%'))
               OR FIND_IN_SET(x.Tk, vs_Tk) > 0)
          AND (IFNULL(Ma_Dt, '') = '' OR x.Ma_Dt = Ma_Dt)
          AND (IFNULL(Ma_Bp, '') = '' OR x.Ma_Bp = Ma_Bp)
          AND (IFNULL(Ma_Hd, '') = '' OR x.Ma_Hd = Ma_Hd)
          AND (IFNULL(Ma_Sp, '') = '' OR x.Ma_Sp = Ma_Sp)
    ) m
    GROUP BY m.Ma;
    CASE Key_By
        WHEN 'DT' THEN UPDATE tmp_KTH t JOIN dm_dt p ON p.ma_dt = t.Ma SET t.Ten = p.ten_dt, t.Ten2 = p.alias;
        WHEN 'BP' THEN UPDATE tmp_KTH t JOIN DmBp p ON p.Ma_Bp = t.Ma SET t.Ten = p.Ten_Bp, t.Ten2 = p.Ten_Bp;
        WHEN 'HD' THEN UPDATE tmp_KTH t JOIN DmHd p ON p.DmHdBrKom = t.Ma SET t.Ten = p.DmHdBr, t.Ten2 = p.DmHdGg;
        WHEN 'SP' THEN UPDATE tmp_KTH t JOIN DmSp p ON p.Code = t.Ma SET t.Ten = p.NameFieldL, t.Ten2 = p.NameFieldF;
        WHEN 'KM' THEN UPDATE tmp_KTH t JOIN EZTABLE_DM_KM p ON p.Ma_KM = t.Ma SET t.Ten = p.Dien_Giai, t.Ten2 = p.Dien_Giai;
        ELSE UPDATE tmp_KTH t JOIN DM_TK a ON a.COD_TK = t.Ma SET t.Ten = a.Ten_Tk, t.Ten2 = a.Ten_Tk_Ang;
    END CASE;
END $$

-- Fills the session table tmp_KTH_SP with one row a product of the posted lines carrying a product code by
-- @Ngay_Ct2 (@Ma_Sp narrows to one): Dt the revenue of the period (511, credit less debit), Gg its deductions
-- (521), Gv the cost of goods sold (632), Bh/Ql the selling and administrative costs (641, 642), Nvl/Nc/Sxc the
-- material, labour and overhead costs (621, 622, 627), Tp the finished goods received (155, debit), Dd_Dk/Dd_Ck
-- the work in progress (154) at the start and at the end; Ten/Ten2 the product's name (DmSp).
DROP PROCEDURE IF EXISTS p_KTH_Sp_Fill $$
CREATE PROCEDURE p_KTH_Sp_Fill(
    IN Subsidiaries VARCHAR(1000),
    IN Ngay_Ct1     DATETIME,
    IN Ngay_Ct2     DATETIME,
    IN Ma_Sp        VARCHAR(32))
BEGIN
    DROP TEMPORARY TABLE IF EXISTS tmp_KTH_SP;
    CREATE TEMPORARY TABLE tmp_KTH_SP
    SELECT t.*, IFNULL(p.NameFieldL, '') AS Ten, IFNULL(p.NameFieldF, '') AS Ten2
    FROM (SELECT x.Ma_Sp AS Ma,
                 SUM(IF(x.Ngay_Ct >= Ngay_Ct1 AND x.Tk LIKE '511%', IF(x.No_Co = 'C', x.Tien_Ps, -x.Tien_Ps), 0)) AS Dt,
                 SUM(IF(x.Ngay_Ct >= Ngay_Ct1 AND x.Tk LIKE '521%', IF(x.No_Co = 'N', x.Tien_Ps, -x.Tien_Ps), 0)) AS Gg,
                 SUM(IF(x.Ngay_Ct >= Ngay_Ct1 AND x.Tk LIKE '632%', IF(x.No_Co = 'N', x.Tien_Ps, -x.Tien_Ps), 0)) AS Gv,
                 SUM(IF(x.Ngay_Ct >= Ngay_Ct1 AND x.Tk LIKE '641%', IF(x.No_Co = 'N', x.Tien_Ps, -x.Tien_Ps), 0)) AS Bh,
                 SUM(IF(x.Ngay_Ct >= Ngay_Ct1 AND x.Tk LIKE '642%', IF(x.No_Co = 'N', x.Tien_Ps, -x.Tien_Ps), 0)) AS Ql,
                 SUM(IF(x.Ngay_Ct >= Ngay_Ct1 AND x.Tk LIKE '621%', IF(x.No_Co = 'N', x.Tien_Ps, -x.Tien_Ps), 0)) AS Nvl,
                 SUM(IF(x.Ngay_Ct >= Ngay_Ct1 AND x.Tk LIKE '622%', IF(x.No_Co = 'N', x.Tien_Ps, -x.Tien_Ps), 0)) AS Nc,
                 SUM(IF(x.Ngay_Ct >= Ngay_Ct1 AND x.Tk LIKE '627%', IF(x.No_Co = 'N', x.Tien_Ps, -x.Tien_Ps), 0)) AS Sxc,
                 SUM(IF(x.Ngay_Ct >= Ngay_Ct1 AND x.Tk LIKE '155%' AND x.No_Co = 'N', x.Tien_Ps, 0)) AS Tp,
                 SUM(IF(x.Ngay_Ct < Ngay_Ct1 AND x.Tk LIKE '154%', IF(x.No_Co = 'N', x.Tien_Ps, -x.Tien_Ps), 0)) AS Dd_Dk,
                 SUM(IF(x.Tk LIKE '154%', IF(x.No_Co = 'N', x.Tien_Ps, -x.Tien_Ps), 0)) AS Dd_Ck
          FROM V_GL_Lines x
          WHERE fn_InSubsidiaries(Subsidiaries, x.Subsidiary)
            AND IFNULL(x.Ma_Sp, '') <> '' AND x.Ngay_Ct < Ngay_Ct2 + INTERVAL 1 DAY
            AND (IFNULL(Ma_Sp, '') = '' OR x.Ma_Sp = Ma_Sp)
          GROUP BY x.Ma_Sp) t
    LEFT JOIN DmSp p ON p.Code = t.Ma;
END $$

-- ReportDataAccess.KTH03A_Get (FormKTH03AViewer, the result of each product): NO the row's number,
-- IDLANG00/IDLANG01/COL_A the product and its names; COL_AM_1 revenue, COL_AM_2 deductions, COL_AM_3 net revenue,
-- COL_AM_4 cost of goods sold, COL_AM_5 gross profit, COL_AM_7/COL_AM_8 selling and administrative costs,
-- COL_AM_9 their sum, COL_AM_10 the result, COL_AM_11 the result in percent of net revenue. The ledger keeps no
-- quantity, so COL_QT_1, COL_PR_1 and COL_QT_2 are 0. @ps_Ma_Sp narrows to a product.
DROP PROCEDURE IF EXISTS KTH03A $$
CREATE PROCEDURE KTH03A(
    IN ps_Subsidiaries VARCHAR(1000),
    IN pd_Ngay_Ct1     DATETIME,
    IN pd_Ngay_Ct2     DATETIME,
    IN ps_Ma_Sp_Me     VARCHAR(32),
    IN ps_Ma_Sp        VARCHAR(32),
    IN ps_Tk_641       VARCHAR(32),
    IN ps_Tk_642       VARCHAR(32),
    IN pi_English      INT)
BEGIN
    CALL p_KTH_Sp_Fill(ps_Subsidiaries, pd_Ngay_Ct1, pd_Ngay_Ct2, ps_Ma_Sp);
    SELECT ROW_NUMBER() OVER (ORDER BY t.Ma) AS NO, t.Ma AS IDLANG00, t.Ten AS IDLANG01, t.Ten2 AS COL_A,
           0 AS COL_QT_1, 0 AS COL_PR_1, t.Dt AS COL_AM_1, t.Gg AS COL_AM_2, t.Dt - t.Gg AS COL_AM_3, t.Gv AS COL_AM_4,
           t.Dt - t.Gg - t.Gv AS COL_AM_5, 0 AS COL_QT_2, t.Bh AS COL_AM_7, t.Ql AS COL_AM_8, t.Bh + t.Ql AS COL_AM_9,
           t.Dt - t.Gg - t.Gv - t.Bh - t.Ql AS COL_AM_10,
           IF(t.Dt - t.Gg <> 0, ROUND(100 * (t.Dt - t.Gg - t.Gv - t.Bh - t.Ql) / (t.Dt - t.Gg), 2), 0) AS COL_AM_11
    FROM tmp_KTH_SP t ORDER BY t.Ma;
END $$

-- ReportDataAccess.KTH03B_Get (FormKTH03BViewer, the cost of each product): SlipSection the product's name,
-- 영문자품목명 its foreign name, ItemCode its code, SlipDate the period's end, SubTotalPrice its production cost
-- (621 + 622 + 627) and C621/C622/C627 its parts, UseYN 'Y'; no quantity is kept, so InQty and LocalPrice are 0.
-- The second table names the parts' columns (SlipTime) with their accounts (SlipTimeName: the name, else the code).
DROP PROCEDURE IF EXISTS KTH03B $$
CREATE PROCEDURE KTH03B(
    IN ps_Subsidiaries VARCHAR(1000),
    IN pd_Ngay_Ct1     DATETIME,
    IN pd_Ngay_Ct2     DATETIME,
    IN ps_Ma_Sp_Me     VARCHAR(32),
    IN ps_Ma_Sp        VARCHAR(32),
    IN ps_Kieu_BC      VARCHAR(32),
    IN ps_Kieu_Gia     VARCHAR(32),
    IN ps_Lay_DD       VARCHAR(32),
    IN pi_English      INT)
BEGIN
    CALL p_KTH_Sp_Fill(ps_Subsidiaries, pd_Ngay_Ct1, pd_Ngay_Ct2, ps_Ma_Sp);
    SELECT t.Ten AS SlipSection, t.Ten2 AS `영문자품목명`, t.Ma AS ItemCode, pd_Ngay_Ct2 AS SlipDate, 0 AS InQty,
           0 AS LocalPrice, t.Nvl + t.Nc + t.Sxc AS SubTotalPrice, 'Y' AS UseYN, t.Nvl AS C621, t.Nc AS C622, t.Sxc AS C627
    FROM tmp_KTH_SP t ORDER BY t.Ma;
    SELECT CONCAT('C', c.Tk) AS SlipTime, IFNULL(IF(pi_English = 1, a.Ten_Tk_Ang, a.Ten_Tk), c.Tk) AS SlipTimeName
    FROM (SELECT '621' AS Tk UNION ALL SELECT '622' UNION ALL SELECT '627') c LEFT JOIN DM_TK a ON a.COD_TK = c.Tk
    ORDER BY c.Tk;
END $$

-- ReportDataAccess.KTH03C_Get (FormKTH03CViewer, FormKTH03DViewer: the cost elements of each product): the
-- product (ObjectCode, 해당없음), its names (Description/F15/F16, 1해당없음/해당없음2); the work in progress at the start
-- (0, C_Quantity), material (1, I_Total), labour (2, I_TotalOther), overhead (3, I_TotalTax), their sum (4,
-- I_TotalCost, C_Total), finished goods received (5, E_Total) and work in progress at the end (6, C_TotalCost);
-- Type1 '1'. No quantity is kept, so the quantity columns are 0.
DROP PROCEDURE IF EXISTS KTH03C $$
CREATE PROCEDURE KTH03C(
    IN ps_Subsidiaries VARCHAR(1000),
    IN pd_Ngay_Ct1     DATETIME,
    IN pd_Ngay_Ct2     DATETIME,
    IN ps_Ma_Sp_Me     VARCHAR(32),
    IN ps_Ma_Sp        VARCHAR(32),
    IN pi_English      INT)
BEGIN
    CALL p_KTH_Sp_Fill(ps_Subsidiaries, pd_Ngay_Ct1, pd_Ngay_Ct2, ps_Ma_Sp);
    SELECT t.Ma AS `해당없음`, t.Ten AS `1해당없음`, t.Ten2 AS `해당없음2`, '' AS `해당없음3`,
           t.Dd_Dk AS `0`, t.Nvl AS `1`, t.Nc AS `2`, t.Sxc AS `3`, t.Nvl + t.Nc + t.Sxc AS `4`, t.Tp AS `5`, t.Dd_Ck AS `6`,
           t.Ma AS ObjectCode, t.Ten AS F15, t.Ten2 AS F16, t.Ten AS Description,
           t.Nvl AS I_Total, t.Nc AS I_TotalOther, t.Sxc AS I_TotalTax, t.Nvl + t.Nc + t.Sxc AS I_TotalCost,
           0 AS I_Quantity, 0 AS E_Quantity, 0 AS I_OtherTotal, 0 AS I_OtherTotalOther, 0 AS I_OtherTotalTax,
           0 AS I_OtherTotalCost, t.Tp AS E_Total, 0 AS I_QuantityView, t.Nvl + t.Nc + t.Sxc AS C_Total, 0 AS C_TotalOther,
           0 AS C_TotalTax, t.Dd_Ck AS C_TotalCost, t.Dd_Dk AS C_Quantity, '1' AS Type1
    FROM tmp_KTH_SP t ORDER BY t.Ma;
END $$

-- ReportDataAccess.KTH03E_Get (FormKTH03EViewer, FormKTH03ETViewer: the cost of each product): the product
-- (ITEM_CODE, ItemCode, ITEM_GROUP_CODE), its names (ITEM_NAME, ITEM_GROUP_NAME, Data1, Data2), the work in
-- progress at the start and end (StartQuantity, EndQuantity), the production cost (PRODUCT, Amount), SA 'S';
-- Stt the row's number, SUBSIDIARYCODE empty; no quantity is kept, so the prices are 0.
DROP PROCEDURE IF EXISTS V_KTH03E_Select $$
CREATE PROCEDURE V_KTH03E_Select(
    IN Subsidiaries VARCHAR(1000),
    IN Ngay_Ct1     DATETIME,
    IN Ngay_Ct2     DATETIME,
    IN Ma_Sp_Me     VARCHAR(32),
    IN Ma_Sp        VARCHAR(32),
    IN Kieu_BC      VARCHAR(32),
    IN Kieu_Gia     VARCHAR(32),
    IN Lay_DD       VARCHAR(32),
    IN Months       VARCHAR(32),
    IN English      INT)
BEGIN
    CALL p_KTH_Sp_Fill(Subsidiaries, Ngay_Ct1, Ngay_Ct2, Ma_Sp);
    SELECT t.Ma AS ITEM_GROUP_CODE, t.Ten AS ITEM_GROUP_NAME, t.Ma AS ITEM_CODE, t.Ten AS ITEM_NAME, 0 AS STANDARD_PRICE,
           t.Nvl + t.Nc + t.Sxc AS PRODUCT, 'S' AS SA,
           ROW_NUMBER() OVER (ORDER BY t.Ma) AS Stt, t.Ten AS Data1, t.Ten2 AS Data2, t.Ma AS ItemCode,
           t.Dd_Dk AS StartQuantity, t.Dd_Ck AS EndQuantity, 0 AS Price, t.Nvl + t.Nc + t.Sxc AS Amount, '' AS SUBSIDIARYCODE
    FROM tmp_KTH_SP t ORDER BY t.Ma;
END $$

-- ReportDataAccess.KTH03H_Get (FormKTH03HViewer): each product's material, labour, overhead and total cost,
-- finished goods received and work in progress at the end; IsBankTransfer 0.
DROP PROCEDURE IF EXISTS KTH03H $$
CREATE PROCEDURE KTH03H(
    IN ps_Subsidiaries VARCHAR(1000),
    IN pd_Ngay_Ct1     DATETIME,
    IN pd_Ngay_Ct2     DATETIME,
    IN ps_Ma_Sp_Me     VARCHAR(32),
    IN ps_Ma_Sp        VARCHAR(32),
    IN ps_Kieu_BC      VARCHAR(32),
    IN pi_English      INT)
BEGIN
    CALL p_KTH_Sp_Fill(ps_Subsidiaries, pd_Ngay_Ct1, pd_Ngay_Ct2, ps_Ma_Sp);
    SELECT t.Ma AS Ma_Sp, IF(pi_English = 1, t.Ten2, t.Ten) AS Ten_Sp, t.Nvl, t.Nc, t.Sxc, t.Nvl + t.Nc + t.Sxc AS Tong_Cp,
           t.Tp, t.Dd_Ck, 0 AS IsBankTransfer
    FROM tmp_KTH_SP t ORDER BY t.Ma;
END $$

-- ReportDataAccess.KTH05_Get (FormKTH05Viewer, the costs by cost item): one row a cost item of the posted lines
-- (ActiveCode, its names ActiveName/ActiveForeignName): MaxLocalValue the balance at the start, CurLocalValue
-- the debit of the period, AvrLocalValue the debit from the start of the year, CurAverageLocalValue the
-- balance at the end; the day and number columns are 0. @ps_Ma_Sp narrows to a product.
DROP PROCEDURE IF EXISTS KTH05 $$
CREATE PROCEDURE KTH05(
    IN ps_Subsidiaries VARCHAR(1000),
    IN pd_Ngay_Ct1     DATETIME,
    IN pd_Ngay_Ct2     DATETIME,
    IN ps_Ma_Sp_Me     VARCHAR(32),
    IN ps_Ma_Sp        VARCHAR(32),
    IN ps_Ma_Yt        VARCHAR(32),
    IN ps_Ma_Dm_Sp     VARCHAR(32),
    IN ps_UserName     VARCHAR(32),
    IN pi_English      INT)
BEGIN
    CALL p_KTH_Fill(ps_Subsidiaries, pd_Ngay_Ct1, pd_Ngay_Ct2, 'KM', '', '', '', '', ps_Ma_Sp);
    SELECT t.Ma AS ActiveCode, t.Ten AS ActiveName, t.Ten2 AS ActiveForeignName, '' AS DepartmentCode, 0 AS WorkingDays,
           0 AS MaxNo, t.Dk AS MaxLocalValue, 0 AS AvrWorkingYdays, t.Lk_No AS AvrLocalValue, 0 AS CurWorkingtDays,
           t.Ps_No AS CurLocalValue, 0 AS CurWorkingYdays, t.Ck AS CurAverageLocalValue
    FROM tmp_KTH t WHERE t.Ma <> '' ORDER BY t.Ma;
END $$

-- ReportDataAccess.KTH05A_Get (FormKTH05AViewer, the cost elements of each product): Code the product,
-- ForeignName its foreign name, WorkAmount material, WorkSalaries labour, OvertimeAmount overhead,
-- OvertimeSalaries their sum; BirDate and HourRate are not kept.
DROP PROCEDURE IF EXISTS KTH05A $$
CREATE PROCEDURE KTH05A(
    IN ps_Subsidiaries VARCHAR(1000),
    IN pd_Ngay_Ct1     DATETIME,
    IN pd_Ngay_Ct2     DATETIME,
    IN ps_Ma_Sp_Me     VARCHAR(32),
    IN ps_Ma_Sp        VARCHAR(32),
    IN ps_Ma_Yt        VARCHAR(32),
    IN pi_English      INT)
BEGIN
    CALL p_KTH_Sp_Fill(ps_Subsidiaries, pd_Ngay_Ct1, pd_Ngay_Ct2, ps_Ma_Sp);
    SELECT t.Ma AS Code, t.Ten2 AS ForeignName, NULL AS BirDate, 0 AS HourRate, t.Nvl AS WorkAmount, t.Nc AS WorkSalaries,
           t.Sxc AS OvertimeAmount, t.Nvl + t.Nc + t.Sxc AS OvertimeSalaries
    FROM tmp_KTH_SP t ORDER BY t.Ma;
END $$

-- ReportDataAccess.KTH06_Get (FormKTH06Viewer, work in progress of each product): any_code the product,
-- any_description/any_name/any_description2 its names, Begin_debit/Begin_amount the work in progress at the
-- start (Begin_credit 0), Debit_QTY the production cost of the period, Credit_QTY the finished goods received,
-- Store_QTY the work in progress at the end, April_QTY 0.
DROP PROCEDURE IF EXISTS V_KTH06_Select $$
CREATE PROCEDURE V_KTH06_Select(
    IN Subsidiaries VARCHAR(1000),
    IN Ngay_Ct1     DATETIME,
    IN Ngay_Ct2     DATETIME,
    IN Ma_Yt        VARCHAR(32),
    IN Ma_Sp_Me     VARCHAR(32),
    IN Ma_Sp        VARCHAR(32),
    IN English      INT)
BEGIN
    CALL p_KTH_Sp_Fill(Subsidiaries, Ngay_Ct1, Ngay_Ct2, Ma_Sp);
    SELECT t.Ma AS any_code, t.Dd_Dk AS Begin_debit, 0 AS Begin_credit, t.Dd_Dk AS Begin_amount, t.Ten AS any_description,
           t.Ten2 AS any_description2, t.Nvl + t.Nc + t.Sxc AS Debit_QTY, t.Tp AS Credit_QTY, t.Ten AS any_name,
           t.Dd_Ck AS Store_QTY, 0 AS April_QTY
    FROM tmp_KTH_SP t ORDER BY t.Ma;
END $$

-- ReportDataAccess.KTH06A_Get (FormKTH06AViewer, the movement of account @Tk by product): 10_ItemNo the product,
-- 10_ItemLocalName/10_ItemSpec its names, 10_Quantity1/10_Quantity2 the debit and credit of the period; the
-- unit and trade columns are empty.
DROP PROCEDURE IF EXISTS V_KTH06A_Select $$
CREATE PROCEDURE V_KTH06A_Select(
    IN Subsidiaries VARCHAR(1000),
    IN Ngay_Ct1     DATETIME,
    IN Ngay_Ct2     DATETIME,
    IN Tk           VARCHAR(32),
    IN Ma_Sp_Me     VARCHAR(32),
    IN Ma_Sp        VARCHAR(32),
    IN English      INT)
BEGIN
    CALL p_KTH_Fill(Subsidiaries, Ngay_Ct1, Ngay_Ct2, 'SP', Tk, '', '', '', Ma_Sp);
    SELECT t.Ma AS `10_ItemNo`, t.Ten AS `10_ItemLocalName`, t.Ten2 AS `10_ItemSpec`, '' AS `10_ItemUnitName`,
           '' AS `10_txtTrdInLocalName`, '' AS `10_txtTrdInForeignName`, '' AS `10_txtTrdCuNationName`,
           '' AS `10_txtTrdCuLocalName`, '' AS `10_txtTrdCuSpecName`, t.Ps_No AS `10_Quantity1`, t.Ps_Co AS `10_Quantity2`
    FROM tmp_KTH t WHERE t.Ma <> '' ORDER BY t.Ma;
END $$

-- ReportDataAccess.KTH07_Get (FormKTH07Viewer, finished goods of each product): DL_Batch_Code the product,
-- batch_Name/batch_NameL its names, Out_Amount the finished goods received, Out_LCost_Amount the production
-- cost; Field_Document_Flag 'D' (a detail row); no quantity is kept.
DROP PROCEDURE IF EXISTS KTH07 $$
CREATE PROCEDURE KTH07(
    IN ps_Subsidiaries VARCHAR(1000),
    IN pd_Ngay_Ct1     DATETIME,
    IN pd_Ngay_Ct2     DATETIME,
    IN ps_Ma_Sp_Me     VARCHAR(32),
    IN ps_Ma_Yt        VARCHAR(32),
    IN pi_English      INT)
BEGIN
    CALL p_KTH_Sp_Fill(ps_Subsidiaries, pd_Ngay_Ct1, pd_Ngay_Ct2, NULL);
    SELECT t.Ma AS DL_Batch_Code, t.Ten AS batch_Name, t.Ten2 AS batch_NameL, '' AS Stoke_user_Code, 0 AS Out_Quantity,
           t.Tp AS Out_Amount, t.Nvl + t.Nc + t.Sxc AS Out_LCost_Amount, 'D' AS Field_Document_Flag
    FROM tmp_KTH_SP t ORDER BY t.Ma;
END $$

-- ReportDataAccess.KTH08_Get (FormKTH08AViewer, FormKTH08BViewer, FormKTH08CViewer: the movement of each
-- account): the account (SUBSIDIARY_CODE, Batch_Code), its names (DL/DF, Batch_CodeL), its debit (AMOUNT_DEBIT,
-- BatchSchedule_Qty) and credit (AMOUNT_CREDIT, batchschedule_LocArg_Cost) of the period; batchschedule_Date the
-- period's end; Field_Document_Flag 'D'. @ps_Tk narrows the accounts, or the list @ps_Tk_List when it is empty.
DROP PROCEDURE IF EXISTS KTH08 $$
CREATE PROCEDURE KTH08(
    IN ps_Subsidiaries VARCHAR(1000),
    IN pd_Ngay_Ct1     DATETIME,
    IN pd_Ngay_Ct2     DATETIME,
    IN ps_Tk           VARCHAR(32),
    IN ps_Tk_List      VARCHAR(1000),
    IN pi_English      INT)
BEGIN
    CALL p_KTH_Fill(ps_Subsidiaries, pd_Ngay_Ct1, pd_Ngay_Ct2, 'TK', IF(IFNULL(ps_Tk, '') = '', ps_Tk_List, ps_Tk), '', '', '', '');
    SELECT t.Ma AS SUBSIDIARY_CODE, t.Ten AS DL, t.Ten2 AS DF, t.Ps_No AS AMOUNT_DEBIT, t.Ps_Co AS AMOUNT_CREDIT,
           pd_Ngay_Ct2 AS batchschedule_Date, t.Ma AS Batch_Code, IF(pi_English = 1, t.Ten2, t.Ten) AS Batch_CodeL,
           t.Ps_No AS BatchSchedule_Qty, t.Ps_Co AS batchschedule_LocArg_Cost, 'D' AS Field_Document_Flag
    FROM tmp_KTH t WHERE t.Ps_No <> 0 OR t.Ps_Co <> 0 ORDER BY t.Ma;
END $$

-- ReportDataAccess.KTH09_Get (FormKTH09AViewer, FormKTH09BViewer: the movement of each account): KT1 its class
-- (first digit), KT2 its three digits, KT3/SO_TK the account, TEN_TK its name; PS_TKVND/PS_TKNT the debit of the
-- period (the credit when @Revenue is 1) in local and foreign currency, PS_NVVND the balance at the end; the
-- last row, TEN_TK 'Tổng cộng' (the viewers show it in bold), their totals.
DROP PROCEDURE IF EXISTS K_kth09 $$
CREATE PROCEDURE K_kth09(
    IN Subsidiaries VARCHAR(1000),
    IN Ngay_Ct1     DATETIME,
    IN Ngay_Ct2     DATETIME,
    IN Revenue      INT,
    IN English      INT)
BEGIN
    CALL p_KTH_Fill(Subsidiaries, Ngay_Ct1, Ngay_Ct2, 'TK', '', '', '', '', '');
    SELECT LEFT(t.Ma, 1) AS KT1, LEFT(t.Ma, 3) AS KT2, t.Ma AS KT3, t.Ma AS SO_TK, IF(English = 1, t.Ten2, t.Ten) AS TEN_TK,
           IF(IFNULL(Revenue, 0) = 1, t.Ps_Co, t.Ps_No) AS PS_TKVND, IF(IFNULL(Revenue, 0) = 1, t.Co_NT, t.No_NT) AS PS_TKNT,
           t.Ck AS PS_NVVND
    FROM tmp_KTH t
    UNION ALL
    SELECT '', '', '', '', 'Tổng cộng', SUM(IF(IFNULL(Revenue, 0) = 1, t.Ps_Co, t.Ps_No)),
           SUM(IF(IFNULL(Revenue, 0) = 1, t.Co_NT, t.No_NT)), SUM(t.Ck)
    FROM tmp_KTH t ORDER BY KT1 = '', KT3;
END $$

-- ReportDataAccess.KTH10_Get (FormKTH10Viewer, the costs by department): V_CODE the department, LOCAL_CURRENCY_ID
-- and CURRENCY_ID its names, LOCAL_AMOUNT/AMOUNT the debit of the cost accounts @ps_Tk_CP_List (every account
-- when empty) in the period, local and foreign. @ps_Ma_Bp and @ps_Ma_Hd narrow to a department and contract.
DROP PROCEDURE IF EXISTS KTH10 $$
CREATE PROCEDURE KTH10(
    IN ps_Subsidiaries VARCHAR(1000),
    IN pd_Ngay_Ct1     DATETIME,
    IN pd_Ngay_Ct2     DATETIME,
    IN ps_Tk_CP_List   VARCHAR(1000),
    IN ps_Tk_GT_List   VARCHAR(1000),
    IN ps_Ma_Bp        VARCHAR(32),
    IN ps_Ma_Hd        VARCHAR(32),
    IN ps_Ma_Dt0       VARCHAR(32),
    IN ps_Kieu_BC      VARCHAR(32),
    IN pi_English      INT)
BEGIN
    CALL p_KTH_Fill(ps_Subsidiaries, pd_Ngay_Ct1, pd_Ngay_Ct2, 'BP', ps_Tk_CP_List, '', ps_Ma_Bp, ps_Ma_Hd, '');
    SELECT t.Ma AS V_CODE, t.Ten AS LOCAL_CURRENCY_ID, t.Ten2 AS CURRENCY_ID, t.Ps_No AS LOCAL_AMOUNT, t.No_NT AS AMOUNT
    FROM tmp_KTH t WHERE t.Ps_No <> 0 ORDER BY t.Ma;
END $$

-- ReportDataAccess.KTH10A_Get (FormKTH10AViewer, accounts against counter accounts): the first table has one
-- row a debit account of @ps_Tk_No_List (every account when empty) with posted debit lines in the period:
-- FieldDescription the account, EntryDescription its name, 計量單位 and 領用數量 its debit, 退料數量 the part against
-- the counter accounts of @ps_Tk_Co_List (every one when empty), C01..C12 the debit against each of those
-- counter accounts (three digits, in code order, up to twelve). The second table names those columns:
-- FieldDescription the column, EntryDescription the counter account with its name.
DROP PROCEDURE IF EXISTS KTH10A $$
CREATE PROCEDURE KTH10A(
    IN ps_Subsidiaries VARCHAR(1000),
    IN pd_Ngay_Ct1     DATETIME,
    IN pd_Ngay_Ct2     DATETIME,
    IN ps_Tk_No_List   VARCHAR(1000),
    IN ps_Tk_Co_List   VARCHAR(1000),
    IN ps_Ma_Bp        VARCHAR(32),
    IN ps_Ma_Hd        VARCHAR(32),
    IN ps_Ma_Dt0       VARCHAR(32),
    IN ps_Kieu_BC      VARCHAR(32),
    IN pi_English      INT)
BEGIN
    DECLARE vs_No VARCHAR(1000) DEFAULT REPLACE(REPLACE(IFNULL(ps_Tk_No_List, ''), '''', ''), ' ', '');
    DECLARE vs_Co VARCHAR(1000) DEFAULT REPLACE(REPLACE(IFNULL(ps_Tk_Co_List, ''), '''', ''), ' ', '');
    DROP TEMPORARY TABLE IF EXISTS tmp_KTH10A;
    CREATE TEMPORARY TABLE tmp_KTH10A
    SELECT x.Tk, LEFT(IFNULL(x.Tk_Du, ''), 3) AS Tk_Du, x.Tien_Ps AS Amt, 0 AS Slot,
           vs_Co = '' OR EXISTS (SELECT 1 FROM DM_TK a WHERE FIND_IN_SET(a.COD_TK, vs_Co) > 0 AND x.Tk_Du LIKE CONCAT(a.COD_TK, '%')) AS In_Co
    FROM V_GL_Lines x
    WHERE fn_InSubsidiaries(ps_Subsidiaries, x.Subsidiary)
      AND x.Ngay_Ct >= pd_Ngay_Ct1 AND x.Ngay_Ct < pd_Ngay_Ct2 + INTERVAL 1 DAY AND x.No_Co = 'N'
      AND (vs_No = '' OR EXISTS (SELECT 1 FROM DM_TK a WHERE FIND_IN_SET(a.COD_TK, vs_No) > 0 AND x.Tk LIKE CONCAT(a.COD_TK, '%')))
      AND (IFNULL(ps_Ma_Bp, '') = '' OR x.Ma_Bp = ps_Ma_Bp)
      AND (IFNULL(ps_Ma_Hd, '') = '' OR x.Ma_Hd = ps_Ma_Hd);
    DROP TEMPORARY TABLE IF EXISTS tmp_KTH10A_Cols;
    CREATE TEMPORARY TABLE tmp_KTH10A_Cols
    SELECT d.Tk_Du, ROW_NUMBER() OVER (ORDER BY d.Tk_Du) AS Slot FROM (SELECT DISTINCT Tk_Du FROM tmp_KTH10A WHERE Tk_Du <> '' AND In_Co) d;
    DELETE FROM tmp_KTH10A_Cols WHERE Slot > 12;
    UPDATE tmp_KTH10A l JOIN tmp_KTH10A_Cols c ON c.Tk_Du = l.Tk_Du SET l.Slot = c.Slot WHERE l.In_Co;
    SELECT l.Tk AS FieldDescription, IF(pi_English = 1, a.Ten_Tk_Ang, a.Ten_Tk) AS EntryDescription,
           SUM(l.Amt) AS `計量單位`, SUM(l.Amt) AS `領用數量`, SUM(IF(l.In_Co, l.Amt, 0)) AS `退料數量`,
           SUM(IF(l.Slot = 1, l.Amt, 0)) AS C01, SUM(IF(l.Slot = 2, l.Amt, 0)) AS C02, SUM(IF(l.Slot = 3, l.Amt, 0)) AS C03,
           SUM(IF(l.Slot = 4, l.Amt, 0)) AS C04, SUM(IF(l.Slot = 5, l.Amt, 0)) AS C05, SUM(IF(l.Slot = 6, l.Amt, 0)) AS C06,
           SUM(IF(l.Slot = 7, l.Amt, 0)) AS C07, SUM(IF(l.Slot = 8, l.Amt, 0)) AS C08, SUM(IF(l.Slot = 9, l.Amt, 0)) AS C09,
           SUM(IF(l.Slot = 10, l.Amt, 0)) AS C10, SUM(IF(l.Slot = 11, l.Amt, 0)) AS C11, SUM(IF(l.Slot = 12, l.Amt, 0)) AS C12
    FROM tmp_KTH10A l LEFT JOIN DM_TK a ON a.COD_TK = l.Tk
    GROUP BY l.Tk, a.Ten_Tk, a.Ten_Tk_Ang ORDER BY l.Tk;
    SELECT CONCAT('C', LPAD(c.Slot, 2, '0')) AS FieldDescription,
           CONCAT(c.Tk_Du, ' ', IFNULL(IF(pi_English = 1, a.Ten_Tk_Ang, a.Ten_Tk), '')) AS EntryDescription
    FROM tmp_KTH10A_Cols c LEFT JOIN DM_TK a ON a.COD_TK = c.Tk_Du ORDER BY c.Slot;
    DROP TEMPORARY TABLE IF EXISTS tmp_KTH10A;
    DROP TEMPORARY TABLE IF EXISTS tmp_KTH10A_Cols;
END $$

-- ReportDataAccess.KTH11_Get (FormKTH11NViewer, FormKTH12CViewer, FormKTH12NViewer: balances of accounts @ps_Tk
-- by contract): one row a contract of the posted lines (Ky_hieu, ma_nh_dt, MA_HD; its names Ten_hd/Ten_hd2,
-- ma_hd_name/ma_bp_ng, TEN_HD/TEN_HD2; its partner Ky_hieu_no, ma_dt, MA_DT and name Ten_dt, ten_dt, TEN_DT; the
-- accounts Ky_hieu_cp, ma_bp_hd_ng, MA_TK): the balance at the start (DAUKY*, DU_NO_DA), the debit and credit of
-- the period (Ps_no/Ps_co, NO_KY/CO_KY, PS_NO_DA/PS_CO_DA, GIA_VON the credit) and from the start of the year
-- (NO_LK/CO_LK, PS_NO_DA1/PS_CO_DA1), the balance at the end split debit/credit (Du_no_ck/Du_co_ck) and as one
-- figure (CUOIKY*, DUCUOI*, Luy_ke, DU_NO_DA1) and its side (SIDE 'C' credit, FormKTH11NViewer's bold rows, or
-- 'N'); the foreign-currency columns alike. @ps_Ma_Bp, @ps_Ma_Hd and
-- @ps_Ma_Dt narrow the lines; partners are not grouped, so @ps_Ma_Nh_Dt does not, and @ps_No_Co chooses nothing.
DROP PROCEDURE IF EXISTS KTH11 $$
CREATE PROCEDURE KTH11(
    IN ps_Subsidiaries VARCHAR(1000),
    IN pd_Ngay_Ct1     DATETIME,
    IN pd_Ngay_Ct2     DATETIME,
    IN ps_No_Co        VARCHAR(32),
    IN ps_Tk           VARCHAR(1000),
    IN ps_Ma_Bp        VARCHAR(32),
    IN ps_Ma_Hd        VARCHAR(32),
    IN ps_Ma_Nh_Dt     VARCHAR(32),
    IN ps_Ma_Dt        VARCHAR(32),
    IN pi_VND_NT       INT,
    IN pi_English      INT)
BEGIN
    CALL p_KTH_Fill(ps_Subsidiaries, pd_Ngay_Ct1, pd_Ngay_Ct2, 'HD', ps_Tk, ps_Ma_Dt, ps_Ma_Bp, ps_Ma_Hd, '');
    SELECT t.Ma AS Ky_hieu, t.Ten AS Ten_hd, t.Ten2 AS Ten_hd2, IFNULL(h.DmHdId, '') AS Ky_hieu_no, IFNULL(h.DmHdGg, '') AS Ten_dt,
           IFNULL(ps_Tk, '') AS Ky_hieu_cp, GREATEST(t.Ck, 0) AS Du_no_ck, GREATEST(-t.Ck, 0) AS Du_co_ck, t.Ps_No AS Ps_no,
           t.Ps_Co AS Ps_co, t.Ck AS Luy_ke, GREATEST(t.Ck_NT, 0) AS Ngoai_te_du_no_ck, GREATEST(-t.Ck_NT, 0) AS Ngoai_te_du_co_ck,
           t.No_NT AS Ps_ngoai_te_no, t.Co_NT AS Ps_ngoai_te_co, t.Ck_NT AS Luy_ke_nt,
           t.Ma AS ma_nh_dt, t.Ten AS ma_hd_name, t.Ten2 AS ma_bp_ng, IFNULL(h.DmHdId, '') AS ma_dt, IFNULL(h.DmHdGg, '') AS ten_dt,
           IFNULL(ps_Tk, '') AS ma_bp_hd_ng, t.Dk AS DAUKYVND, t.Ps_No AS NO_KY, t.Ps_Co AS CO_KY, t.Ck AS CUOIKYVND,
           t.Lk_No AS NO_LK, t.Lk_Co AS CO_LK, t.Ck AS DUCUOIVND, t.Dk_NT AS DAUKYNT, t.Ck_NT AS CUOIKYNT, t.Ck_NT AS DUCUOINT,
           t.Ma AS MA_HD, t.Ten AS TEN_HD, t.Ten2 AS TEN_HD2, IFNULL(h.DmHdId, '') AS MA_DT, IFNULL(h.DmHdGg, '') AS TEN_DT,
           IFNULL(ps_Tk, '') AS MA_TK, t.Ps_No AS PS_NO_DA, t.Ps_Co AS PS_CO_DA, t.Dk AS DU_NO_DA, t.Ps_Co AS GIA_VON,
           t.Lk_No AS PS_NO_DA1, t.Lk_Co AS PS_CO_DA1, t.Ck AS DU_NO_DA1, t.No_NT AS PS_NO_NT, t.Co_NT AS PS_CO_NT,
           t.Dk_NT AS DU_NO_NT, t.Co_NT AS GIA_VON_NT, t.No_NT AS PS_NO_NT1, t.Co_NT AS PS_CO_NT1, t.Ck_NT AS DU_NO_NT1,
           IF(t.Ck < 0, 'C', 'N') AS SIDE
    FROM tmp_KTH t LEFT JOIN DmHd h ON h.DmHdBrKom = t.Ma
    ORDER BY t.Ma;
END $$

-- ReportDataAccess.KTH13_Get (FormKTH13Viewer, balances of account @Tk by partner): T_ACCT_CODE the partner,
-- T_GNAME its name, T_AC_ACCT_CODE the account; T_BEGIN_DEBIT/CREDIT the balance at the start, T_ACCUM the
-- debit and T_USE the credit of the period (the _LOCAL_AMOUNT columns local currency, _FOREIGN_ foreign);
-- RecordType '' (a partner row). @Ma_Dt narrows to a partner; partners are not grouped, so @Ma_Nh_Dt does not.
DROP PROCEDURE IF EXISTS K_kth13 $$
CREATE PROCEDURE K_kth13(
    IN Subsidiaries VARCHAR(1000),
    IN Ngay_Ct1     DATETIME,
    IN Ngay_Ct2     DATETIME,
    IN Tk           VARCHAR(1000),
    IN Ma_Sp        VARCHAR(32),
    IN Ma_Nh_Dt     VARCHAR(32),
    IN Ma_Dt        VARCHAR(32),
    IN VND_NT       INT,
    IN English      INT)
BEGIN
    CALL p_KTH_Fill(Subsidiaries, Ngay_Ct1, Ngay_Ct2, 'DT', Tk, Ma_Dt, '', '', Ma_Sp);
    SELECT IF(English = 1, t.Ten2, t.Ten) AS T_GNAME, t.Ma AS T_ACCT_CODE, IFNULL(Tk, '') AS T_AC_ACCT_CODE,
           GREATEST(t.Dk, 0) AS T_BEGIN_DEBIT_AMOUNT, GREATEST(-t.Dk, 0) AS T_BEGIN_CREDIT_AMOUNT,
           t.Ps_No AS T_ACCUM_LOCAL_AMOUNT, t.No_NT AS T_ACCUM_FOREIGN_AMOUNT, t.Ps_Co AS T_USE_LOCAL_AMOUNT,
           t.Co_NT AS T_USE_FOREIGN_AMOUNT, GREATEST(t.Dk, 0) AS T_BEGIN_DEBIT_LOCAL_AMOUNT,
           GREATEST(-t.Dk, 0) AS T_BEGIN_CREDIT_LOCAL_AMOUNT, t.Ps_No AS T_ACCUM_LOCAL_LOCAL_AMOUNT,
           t.No_NT AS T_ACCUM_FOREIGN_LOCAL_AMOUNT, t.Ps_Co AS T_USE_LOCAL_LOCAL_AMOUNT, t.Co_NT AS T_USE_FOREIGN_LOCAL_AMOUNT,
           '' AS RecordType
    FROM tmp_KTH t ORDER BY t.Ma;
END $$

-- The account a report parameter names when it is one of the chart (DM_TK), else @ps_Default.
DROP FUNCTION IF EXISTS fn_KTH_Tk $$
CREATE FUNCTION fn_KTH_Tk(ps_Tk VARCHAR(32), ps_Default VARCHAR(32)) RETURNS VARCHAR(32) READS SQL DATA
BEGIN
    RETURN IF(EXISTS (SELECT 1 FROM DM_TK WHERE COD_TK = ps_Tk), ps_Tk, ps_Default);
END $$

-- Fills tmp_KTH_KQ, one row a product (Ma; '' for lines without one) with the period's revenue (Dt, credit less
-- debit of @ps_Tk_511), deductions (Gg, @ps_Tk_521), taxes on sales (Thue, @ps_Tk_333 against the revenue), cost
-- of goods sold (Gv, @ps_Tk_632), selling and administrative costs (Bh, Ql: @ps_Tk_641, @ps_Tk_642) and the
-- result (Kq); an account parameter that names no account of the chart stands for the account of that number.
DROP PROCEDURE IF EXISTS p_KTH_KQ_Fill $$
CREATE PROCEDURE p_KTH_KQ_Fill(
    IN ps_Subsidiaries VARCHAR(1000),
    IN pd_Ngay_Ct1     DATETIME,
    IN pd_Ngay_Ct2     DATETIME,
    IN ps_Tk_511       VARCHAR(32),
    IN ps_Tk_521       VARCHAR(32),
    IN ps_Tk_333       VARCHAR(32),
    IN ps_Tk_632       VARCHAR(32),
    IN ps_Tk_641       VARCHAR(32),
    IN ps_Tk_642       VARCHAR(32))
BEGIN
    DECLARE v511 VARCHAR(32) DEFAULT fn_KTH_Tk(ps_Tk_511, '511');
    DECLARE v521 VARCHAR(32) DEFAULT fn_KTH_Tk(ps_Tk_521, '521');
    DECLARE v333 VARCHAR(32) DEFAULT fn_KTH_Tk(ps_Tk_333, '333');
    DECLARE v632 VARCHAR(32) DEFAULT fn_KTH_Tk(ps_Tk_632, '632');
    DECLARE v641 VARCHAR(32) DEFAULT fn_KTH_Tk(ps_Tk_641, '641');
    DECLARE v642 VARCHAR(32) DEFAULT fn_KTH_Tk(ps_Tk_642, '642');
    DROP TEMPORARY TABLE IF EXISTS tmp_KTH_KQ;
    CREATE TEMPORARY TABLE tmp_KTH_KQ
    SELECT t.*, t.Dt - t.Gg - t.Thue - t.Gv - t.Bh - t.Ql AS Kq, IFNULL(p.NameFieldL, '') AS Ten, IFNULL(p.NameFieldF, '') AS Ten2
    FROM (SELECT IFNULL(x.Ma_Sp, '') AS Ma,
                 SUM(IF(x.Tk LIKE CONCAT(v511, '%'), IF(x.No_Co = 'C', x.Tien_Ps, -x.Tien_Ps), 0)) AS Dt,
                 SUM(IF(x.Tk LIKE CONCAT(v521, '%'), IF(x.No_Co = 'N', x.Tien_Ps, -x.Tien_Ps), 0)) AS Gg,
                 SUM(IF(x.Tk LIKE CONCAT(v333, '%') AND x.Tk_Du LIKE CONCAT(v511, '%'), IF(x.No_Co = 'C', x.Tien_Ps, -x.Tien_Ps), 0)) AS Thue,
                 SUM(IF(x.Tk LIKE CONCAT(v632, '%'), IF(x.No_Co = 'N', x.Tien_Ps, -x.Tien_Ps), 0)) AS Gv,
                 SUM(IF(x.Tk LIKE CONCAT(v641, '%'), IF(x.No_Co = 'N', x.Tien_Ps, -x.Tien_Ps), 0)) AS Bh,
                 SUM(IF(x.Tk LIKE CONCAT(v642, '%'), IF(x.No_Co = 'N', x.Tien_Ps, -x.Tien_Ps), 0)) AS Ql
          FROM V_GL_Lines x
          WHERE fn_InSubsidiaries(ps_Subsidiaries, x.Subsidiary)
            AND x.Ngay_Ct >= pd_Ngay_Ct1 AND x.Ngay_Ct < pd_Ngay_Ct2 + INTERVAL 1 DAY
          GROUP BY 1) t
    LEFT JOIN DmSp p ON p.Code = t.Ma
    WHERE t.Dt <> 0 OR t.Gg <> 0 OR t.Thue <> 0 OR t.Gv <> 0 OR t.Bh <> 0 OR t.Ql <> 0;
END $$

-- ReportDataAccess.KTH15_Get (FormKTH15Viewer, the business result by product, p_KTH_KQ_Fill): C01 the product,
-- KTH15_Local_Data/KTH15_Foreign_Data its names, C07 revenue, C08 deductions, C09 taxes on sales, C10 net
-- revenue, C11 cost of goods sold, C12 selling and C13 administrative costs, C14 the result; RESULT its sign (0
-- when nil). @ps_Loai_PB chooses nothing more here.
DROP PROCEDURE IF EXISTS KTH15 $$
CREATE PROCEDURE KTH15(
    IN ps_Subsidiaries VARCHAR(1000),
    IN pd_Ngay_Ct1     DATETIME,
    IN pd_Ngay_Ct2     DATETIME,
    IN ps_Tk_511       VARCHAR(32),
    IN ps_Tk_521       VARCHAR(32),
    IN ps_Tk_333       VARCHAR(32),
    IN ps_Tk_632       VARCHAR(32),
    IN ps_Tk_641       VARCHAR(32),
    IN ps_Tk_642       VARCHAR(32),
    IN ps_Loai_PB      VARCHAR(32),
    IN pi_English      INT)
BEGIN
    CALL p_KTH_KQ_Fill(ps_Subsidiaries, pd_Ngay_Ct1, pd_Ngay_Ct2, ps_Tk_511, ps_Tk_521, ps_Tk_333, ps_Tk_632, ps_Tk_641, ps_Tk_642);
    SELECT t.Ma AS C01, t.Ten AS KTH15_Local_Data, t.Ten2 AS KTH15_Foreign_Data, '' AS C04, '' AS C05, '' AS C06,
           t.Dt AS C07, t.Gg AS C08, t.Thue AS C09, t.Dt - t.Gg - t.Thue AS C10, t.Gv AS C11, t.Bh AS C12, t.Ql AS C13,
           t.Kq AS C14, SIGN(t.Kq) AS RESULT
    FROM tmp_KTH_KQ t ORDER BY t.Ma;
END $$

-- ReportDataAccess.KTH16_Get (FormKTH16Viewer, the business result by product, p_KTH_KQ_Fill): g the product,
-- a/b its names, c revenue, h deductions and taxes on sales, i net revenue, f cost of goods sold, j selling and
-- k administrative costs, l the result, m the result in percent of net revenue.
DROP PROCEDURE IF EXISTS KTH16 $$
CREATE PROCEDURE KTH16(
    IN ps_Subsidiaries VARCHAR(1000),
    IN pd_Ngay_Ct1     DATETIME,
    IN pd_Ngay_Ct2     DATETIME,
    IN ps_Tk_511       VARCHAR(32),
    IN ps_Tk_521       VARCHAR(32),
    IN ps_Tk_333       VARCHAR(32),
    IN ps_Tk_632       VARCHAR(32),
    IN ps_Tk_641       VARCHAR(32),
    IN ps_Tk_642       VARCHAR(32),
    IN ps_Loai_PB      VARCHAR(32),
    IN pi_English      INT)
BEGIN
    CALL p_KTH_KQ_Fill(ps_Subsidiaries, pd_Ngay_Ct1, pd_Ngay_Ct2, ps_Tk_511, ps_Tk_521, ps_Tk_333, ps_Tk_632, ps_Tk_641, ps_Tk_642);
    SELECT t.Ma AS g, t.Ten AS a, t.Ten2 AS b, t.Dt AS c, t.Gg + t.Thue AS h, t.Dt - t.Gg - t.Thue AS i, t.Gv AS f, t.Bh AS j,
           t.Ql AS k, t.Kq AS l, IF(t.Dt - t.Gg - t.Thue <> 0, ROUND(100 * t.Kq / (t.Dt - t.Gg - t.Thue), 2), 0) AS m
    FROM tmp_KTH_KQ t ORDER BY t.Ma;
END $$

-- ReportDataAccess.KTH19_Get (FormKTH19Viewer, the lines of account @s_Tk): one row a posted line in the period in
-- date order: MA_CT the voucher code, NGAY_CT its date, TEN_HD the description, ENAME_BP the department,
-- THANH_TIEN/TRI_GIA the amount, THANH_TIEN_K the debit and THANH_TIEN2 the credit, TRI_GIA3 the amount in foreign
-- currency; the ledger keeps no quantity, price or tax, so those columns are 0. @s_Ma_Bp, @s_Ma_Hd and @s_Ma_Dt
-- narrow the lines.
DROP PROCEDURE IF EXISTS p_KTH19 $$
CREATE PROCEDURE p_KTH19(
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
    SELECT x.InvoiceCode AS MA_CT, x.Ngay_Ct AS NGAY_CT, IF(i_English = 1, x.Dien_GiaiC, x.Dien_Giai) AS TEN_HD,
           IFNULL(b.Ten_Bp, '') AS ENAME_BP, 0 AS SO_LUONG, 0 AS DON_GIA, x.Tien_Ps AS THANH_TIEN, 0 AS TL_GIA_DT,
           0 AS TL_GIA_HD, 0 AS SO_LUONG2, 0 AS THUE_SUAT, 0 AS THUE_NHAP, 0 AS THUE_GTGT, x.Tien_Ps AS TRI_GIA, 0 AS GIAM_GIA,
           IF(x.No_Co = 'N', x.Tien_Ps, 0) AS THANH_TIEN_K, 0 AS SO_LUONG3, 0 AS SO_LUONG5, x.Tien_NT AS TRI_GIA3,
           0 AS GIAM_GIA2, IF(x.No_Co = 'C', x.Tien_Ps, 0) AS THANH_TIEN2
    FROM V_GL_Lines x LEFT JOIN DmBp b ON b.Ma_Bp = x.Ma_Bp
    WHERE fn_InSubsidiaries(s_Subsidiaries, x.Subsidiary)
      AND x.Ngay_Ct >= d_Ngay_Ct1 AND x.Ngay_Ct < d_Ngay_Ct2 + INTERVAL 1 DAY
      AND (IFNULL(s_Tk, '') = '' OR x.Tk LIKE CONCAT(s_Tk, '%'))
      AND (IFNULL(s_Ma_Bp, '') = '' OR x.Ma_Bp = s_Ma_Bp)
      AND (IFNULL(s_Ma_Hd, '') = '' OR x.Ma_Hd = s_Ma_Hd)
      AND (IFNULL(s_Ma_Dt, '') = '' OR x.Ma_Dt = s_Ma_Dt)
    ORDER BY x.Ngay_Ct, x.So_Ct, x.IDetailOrder;
END $$

-- ReportDataAccess.KTH21_Get (FormKTH21Viewer, balances of each account): <subsidiary> the account, <subsidiary2>
-- and <code> its names, <ending_debit>/<ending_credit> the balance at the end, <incurred_debit> the debit and
-- <less_percent> the credit of the period; the <f_...> columns in foreign currency. @ps_Tk narrows the accounts;
-- the ledger keeps no currency code, so @ps_Ma_Tte does not narrow.
DROP PROCEDURE IF EXISTS spt_Report_KTH21 $$
CREATE PROCEDURE spt_Report_KTH21(
    IN ps_Subsidiaries VARCHAR(1000),
    IN pd_Ngay_Ct1     DATETIME,
    IN pd_Ngay_Ct2     DATETIME,
    IN ps_Tk           VARCHAR(1000),
    IN ps_Ma_Tte       VARCHAR(32),
    IN pi_VND_NT       INT,
    IN pi_English      INT)
BEGIN
    CALL p_KTH_Fill(ps_Subsidiaries, pd_Ngay_Ct1, pd_Ngay_Ct2, 'TK', ps_Tk, '', '', '', '');
    SELECT t.Ma AS `<subsidiary>`, t.Ten AS `<subsidiary2>`, t.Ten2 AS `<code>`, GREATEST(t.Ck, 0) AS `<ending_debit>`,
           GREATEST(-t.Ck, 0) AS `<ending_credit>`, t.Ps_No AS `<incurred_debit>`, t.Ps_Co AS `<less_percent>`,
           GREATEST(t.Ck_NT, 0) AS `<f_ending_debit>`, GREATEST(-t.Ck_NT, 0) AS `<f_ending_credit>`,
           t.No_NT AS `<f_incurred_debit>`, t.Co_NT AS `<f_less_percent>`
    FROM tmp_KTH t ORDER BY t.Ma;
END $$

-- ReportDataAccess.KTH22_Get (FormKTH22CViewer, balances of account @ps_Tk by partner): MA_KH the partner,
-- TEN_HD/FF_TEN_BP its names, DAU_D/DAU_C the balance at the start, SO_D/SO_C the debit and credit of the
-- period, CUOI_D/CUOI_C the balance at the end; the _N columns in foreign currency. @ps_Ma_Bp, @ps_Ma_Hd and
-- @ps_Ma_Dt narrow the lines; partners are not grouped, so @ps_Ma_Nh_Dt does not, and @ps_No_Co chooses nothing.
DROP PROCEDURE IF EXISTS spt_Report_KTH22 $$
CREATE PROCEDURE spt_Report_KTH22(
    IN ps_Subsidiaries VARCHAR(1000),
    IN pd_Ngay_Ct1     DATETIME,
    IN pd_Ngay_Ct2     DATETIME,
    IN ps_No_Co        VARCHAR(32),
    IN ps_Tk           VARCHAR(1000),
    IN ps_Ma_Bp        VARCHAR(32),
    IN ps_Ma_Hd        VARCHAR(32),
    IN ps_Ma_Nh_Dt     VARCHAR(32),
    IN ps_Ma_Dt        VARCHAR(32),
    IN pi_VND_NT       INT,
    IN pi_English      INT)
BEGIN
    CALL p_KTH_Fill(ps_Subsidiaries, pd_Ngay_Ct1, pd_Ngay_Ct2, 'DT', ps_Tk, ps_Ma_Dt, ps_Ma_Bp, ps_Ma_Hd, '');
    SELECT t.Ma AS MA_KH, t.Ten AS TEN_HD, t.Ten2 AS FF_TEN_BP, GREATEST(t.Dk, 0) AS DAU_D, GREATEST(-t.Dk, 0) AS DAU_C,
           t.Ps_No AS SO_D, t.Ps_Co AS SO_C, GREATEST(t.Ck, 0) AS CUOI_D, GREATEST(-t.Ck, 0) AS CUOI_C,
           GREATEST(t.Dk_NT, 0) AS DAU_ND, GREATEST(-t.Dk_NT, 0) AS DAU_NC, t.No_NT AS SO_ND, t.Co_NT AS SO_NC,
           GREATEST(t.Ck_NT, 0) AS CUOI_ND, GREATEST(-t.Ck_NT, 0) AS CUOI_NC
    FROM tmp_KTH t ORDER BY t.Ma;
END $$

-- ReportDataAccess.KTH26_Get (FormKTH26Viewer, account @s_Tk by counter account): one row a counter account of its
-- posted lines in the period: EMP_CODE the counter account, CALCULATE_SALARY the debit and CALCULATE_ACTUALLY the
-- credit of @s_Tk against it (the _EXCHANGE columns in foreign currency); VARSEG_S_L_0990 '0'. @s_Tk_Du narrows
-- the counter accounts, @s_No_Co the side of @s_Tk, @s_Ma_Dt the line's partner, @s_Ma_Dt_Du the voucher's.
DROP PROCEDURE IF EXISTS p_KTH26 $$
CREATE PROCEDURE p_KTH26(
    IN s_Subsidiaries VARCHAR(1000),
    IN d_Ngay_Ct1     DATETIME,
    IN d_Ngay_Ct2     DATETIME,
    IN s_Tk           VARCHAR(32),
    IN s_Ma_Dt        VARCHAR(32),
    IN s_No_Co        VARCHAR(8),
    IN s_Tk_Du        VARCHAR(32),
    IN s_Ma_Dt_Du     VARCHAR(32),
    IN s_Kieu_BC      VARCHAR(32),
    IN i_English      INT,
    IN i_VND_NT       INT)
BEGIN
    SELECT IFNULL(x.Tk_Du, '') AS EMP_CODE, SUM(IF(x.No_Co = 'N', x.Tien_Ps, 0)) AS CALCULATE_SALARY,
           SUM(IF(x.No_Co = 'C', x.Tien_Ps, 0)) AS CALCULATE_ACTUALLY, SUM(IF(x.No_Co = 'N', x.Tien_NT, 0)) AS CALCULATE_SALARY_EXCHANGE,
           SUM(IF(x.No_Co = 'C', x.Tien_NT, 0)) AS CALCULATE_ACTUALLY_EXCHANGE, '0' AS VARSEG_S_L_0990
    FROM V_GL_Lines x
    WHERE fn_InSubsidiaries(s_Subsidiaries, x.Subsidiary)
      AND x.Ngay_Ct >= d_Ngay_Ct1 AND x.Ngay_Ct < d_Ngay_Ct2 + INTERVAL 1 DAY
      AND (IFNULL(s_Tk, '') = '' OR x.Tk LIKE CONCAT(s_Tk, '%'))
      AND (IFNULL(s_Tk_Du, '') = '' OR x.Tk_Du LIKE CONCAT(s_Tk_Du, '%'))
      AND (IFNULL(s_No_Co, '') NOT IN ('N', 'C') OR x.No_Co = s_No_Co)
      AND (IFNULL(s_Ma_Dt, '') = '' OR x.Ma_Dt = s_Ma_Dt)
      AND (IFNULL(s_Ma_Dt_Du, '') = '' OR x.Ma_Dt_Ct = s_Ma_Dt_Du)
    GROUP BY 1 ORDER BY 1;
END $$

-- ReportDataAccess.KTH27_Get (FormKTH27Viewer, balances of accounts @ps_Tk by department): DEF_SIZE the
-- department, osrccode/osrcfiel its names; mpheptinh/mpheptind the balance at the start (debit/credit),
-- mpherutc/mpherutd the debit and credit of the period, mpherutx/mpherutn the balance at the end (debit/credit);
-- the columns without m the same in foreign currency. @ps_Ma_Bp, @ps_Ma_Hd and @ps_Ma_Dt narrow the lines.
DROP PROCEDURE IF EXISTS KTH27 $$
CREATE PROCEDURE KTH27(
    IN ps_Subsidiaries VARCHAR(1000),
    IN pd_Ngay_Ct1     DATETIME,
    IN pd_Ngay_Ct2     DATETIME,
    IN ps_Tk           VARCHAR(1000),
    IN ps_Ma_Bp        VARCHAR(32),
    IN ps_Ma_Hd        VARCHAR(32),
    IN ps_Ma_Nh_Dt     VARCHAR(32),
    IN ps_Ma_Dt        VARCHAR(32),
    IN pi_VND_NT       INT,
    IN pi_English      INT)
BEGIN
    CALL p_KTH_Fill(ps_Subsidiaries, pd_Ngay_Ct1, pd_Ngay_Ct2, 'BP', ps_Tk, ps_Ma_Dt, ps_Ma_Bp, ps_Ma_Hd, '');
    SELECT t.Ma AS DEF_SIZE, t.Ten AS osrccode, t.Ten2 AS osrcfiel, GREATEST(t.Dk, 0) AS mpheptinh, GREATEST(-t.Dk, 0) AS mpheptind,
           t.Ps_No AS mpherutc, t.Ps_Co AS mpherutd, GREATEST(t.Ck, 0) AS mpherutx, GREATEST(-t.Ck, 0) AS mpherutn,
           GREATEST(t.Dk_NT, 0) AS pheptinh, GREATEST(-t.Dk_NT, 0) AS pheptind, t.No_NT AS pherutc, t.Co_NT AS pherutd,
           GREATEST(t.Ck_NT, 0) AS pherutx, GREATEST(-t.Ck_NT, 0) AS pherutn
    FROM tmp_KTH t ORDER BY t.Ma;
END $$

DELIMITER ;

-- NorvaVel database, MariaDB form: the fixed-asset reports (KTS viewers) over the assets (DmTs, DM_NHTS, 14),
-- the departments (DmBp, 12) and the saved monthly depreciation (DmTsKhauHao, 80). An asset counts from the
-- day it entered the books (Ngay_Kh_Tt); its Gia_Tri_Kh is the depreciation it came with, the saved lines add
-- the months after. Filters left empty are not applied; @Subsidiaries as in 72 (an asset of unit '' belongs to
-- every company). Every statement can run again.
SET NAMES utf8mb4;

DELIMITER $$

-- Fills the session table tmp_KTS, one row an asset of department @Ma_Bp, group @Ma_Nh_Ts and code @Ma_Ts in
-- the books by @Ngay_Ct2: Cost_Dk/Cost_Tang/Cost_Ck its cost at @Ngay_Ct1, entered in the period and at its
-- end; Kh_Dk/Kh_Ps/Kh_Ck the depreciation at @Ngay_Ct1, of the period and at its end; Con_Dk/Con_Ck the value
-- left at @Ngay_Ct1 and at the end.
DROP PROCEDURE IF EXISTS p_KTS_Fill $$
CREATE PROCEDURE p_KTS_Fill(
    IN Subsidiaries VARCHAR(1000),
    IN Ngay_Ct1     DATETIME,
    IN Ngay_Ct2     DATETIME,
    IN Ma_Bp        VARCHAR(32),
    IN Ma_Nh_Ts     VARCHAR(32),
    IN Ma_Ts        VARCHAR(32))
BEGIN
    DROP TEMPORARY TABLE IF EXISTS tmp_KTS;
    CREATE TEMPORARY TABLE tmp_KTS
    SELECT t.DmTsID, t.Ma_Ts, t.Ten_Ts, t.Ten_Nv, t.Ma_Bp, IFNULL(b.Ten_Bp, '') AS Ten_Bp, t.ParentCode AS Ma_Nh,
           IFNULL(g.TEN_NH, '') AS Ten_Nh, IFNULL(g.TEN_NH2, g.TEN_NH) AS Ten_Nh2, t.Tk_Tscd, t.Ngay_Kh_Tt, t.Ngay_Su_Dung,
           t.Sl_Kh, t.Status, t.Dien_Giai,
           IF(t.Ngay_Kh_Tt < Ngay_Ct1, t.Nguyen_Gia, 0) AS Cost_Dk,
           IF(t.Ngay_Kh_Tt >= Ngay_Ct1, t.Nguyen_Gia, 0) AS Cost_Tang, t.Nguyen_Gia AS Cost_Ck,
           IF(t.Ngay_Kh_Tt < Ngay_Ct1, t.Gia_Tri_Kh, 0) + IFNULL(k.Kh_Truoc, 0) AS Kh_Dk,
           IF(t.Ngay_Kh_Tt >= Ngay_Ct1, t.Gia_Tri_Kh, 0) + IFNULL(k.Kh_Ky, 0) AS Kh_Ps,
           t.Gia_Tri_Kh + IFNULL(k.Kh_Truoc, 0) + IFNULL(k.Kh_Ky, 0) AS Kh_Ck
    FROM DmTs t
    LEFT JOIN DmBp b ON b.Ma_Bp = t.Ma_Bp
    LEFT JOIN DM_NHTS g ON g.MA_NH = t.ParentCode
    LEFT JOIN (SELECT h.Ma_Ts, SUM(IF(h.Ngay_Ct < Ngay_Ct1, h.TS_Cpkh, 0)) AS Kh_Truoc,
                      SUM(IF(h.Ngay_Ct >= Ngay_Ct1, h.TS_Cpkh, 0)) AS Kh_Ky
               FROM DmTsKhauHao h
               WHERE h.Ngay_Ct <= Ngay_Ct2 AND (h.Ma_Dvcs = '' OR fn_InSubsidiaries(Subsidiaries, h.Ma_Dvcs))
               GROUP BY h.Ma_Ts) k ON k.Ma_Ts = t.Ma_Ts
    WHERE (t.Ma_Dvcs = '' OR fn_InSubsidiaries(Subsidiaries, t.Ma_Dvcs))
      AND (t.Ngay_Kh_Tt IS NULL OR t.Ngay_Kh_Tt <= Ngay_Ct2)
      AND (IFNULL(Ma_Bp, '') = '' OR t.Ma_Bp = Ma_Bp)
      AND (IFNULL(Ma_Nh_Ts, '') = '' OR t.ParentCode = Ma_Nh_Ts)
      AND (IFNULL(Ma_Ts, '') = '' OR t.Ma_Ts = Ma_Ts);
    ALTER TABLE tmp_KTS ADD COLUMN Con_Dk DECIMAL(19,4), ADD COLUMN Con_Ck DECIMAL(19,4);
    UPDATE tmp_KTS SET Con_Dk = Cost_Dk - Kh_Dk, Con_Ck = Cost_Ck - Kh_Ck;
END $$

-- ReportDataAccess.KTS01_Get (the fixed-asset register: FormKTS01CViewer, FormKTS03Viewer, FormKTS03CViewer,
-- FormKTS04Viewer, FormKTS04CViewer, FormKTS05Viewer): one row an asset in code order, under the column names
-- each viewer reads: code, name, group, department, account, dates, cost (opening, entered, closing),
-- depreciation (opening, of the period, closing) and the value left. @Kieu_BC and @Loai_Ts choose nothing
-- more here.
DROP PROCEDURE IF EXISTS K_kts01 $$
CREATE PROCEDURE K_kts01(
    IN Subsidiaries VARCHAR(1000),
    IN Ngay_Ct1     DATETIME,
    IN Ngay_Ct2     DATETIME,
    IN Ma_Bp        VARCHAR(32),
    IN Ma_Nh_Ts     VARCHAR(32),
    IN Ma_Ts        VARCHAR(32),
    IN Kieu_BC      VARCHAR(32),
    IN Loai_Ts      VARCHAR(32),
    IN English      INT)
BEGIN
    CALL p_KTS_Fill(Subsidiaries, Ngay_Ct1, Ngay_Ct2, Ma_Bp, Ma_Nh_Ts, Ma_Ts);
    SELECT t.Ma_Ts, t.Ten_Ts, t.Ma_Nh, t.Ma_Bp, t.Tk_Tscd, t.Cost_Dk, t.Cost_Tang, t.Cost_Ck, t.Kh_Dk, t.Kh_Ps, t.Kh_Ck,
           t.Con_Dk, t.Con_Ck,
           -- FormKTS01CViewer
           t.Ma_Ts AS SubsidiaryCode, t.Ten_Ts AS SubsidiaryName, t.Ten_Nh AS JoinDegreeName, t.Ngay_Su_Dung AS UserID,
           t.Ngay_Kh_Tt AS UserName, t.Ma_Bp AS WorkingGroupCode, t.Ten_Bp AS WorkingGroupName, t.Tk_Tscd AS WhNo,
           t.Cost_Ck AS StdQty, t.Sl_Kh AS MIMh, t.Kh_Ck AS GoodQty, t.Con_Ck AS BadQty, t.Ten_Nv AS LabelName,
           t.Status AS LabelNo, t.Dien_Giai AS LabelDetailSN,
           -- FormKTS03Viewer (VALUE360 '-1': nothing left to depreciate)
           t.Ma_Ts AS NAME655, t.Ten_Ts AS NAME054, t.Ma_Nh AS VALUE358, t.Ma_Bp AS VALUE705, t.Cost_Ck AS VALUE054,
           t.Kh_Dk AS VALUE943, t.Kh_Ps AS VALUE944, t.Kh_Ck AS VALUE946, t.Con_Dk AS VALUE947, t.Con_Ck AS VALUE948,
           t.Tk_Tscd AS VALUE061, t.Ten_Nv AS VALUE060, IF(t.Con_Ck <= 0, '-1', '0') AS VALUE360,
           -- FormKTS03CViewer
           t.Ma_Ts AS ACCT_ID, t.Ten_Ts AS ACCOUNTDESCR, t.Cost_Dk AS LocalAmount, t.Kh_Dk AS ForeignAmount,
           t.Tk_Tscd AS GL_ID, t.Ma_Nh AS NMAE, t.Cost_Tang AS KLS01JanamountDR, 0 AS KLS01JanamountCR,
           t.Kh_Ps AS KLS02JanamountDR, t.Kh_Ck AS KLS02JanamountCR, t.Con_Ck AS KLS02JanamountSIGN,
           -- FormKTS04Viewer
           t.Ten_Bp AS FSBSNM, t.Ma_Ts AS FDisplay, t.Ten_Ts AS FMasterItemName, t.Ma_Bp AS FMasterItemUnit,
           t.Ten_Nv AS FLOCAT, t.Sl_Kh AS FQTYUNT, t.Tk_Tscd AS FTRNCD, t.Ten_Nh AS FTRNNM, t.Cost_Ck AS FPRICE,
           t.Con_Ck AS FQTYNOW, t.Con_Dk + t.Cost_Tang AS FQTYCHK, t.Con_Dk + t.Cost_Tang - t.Con_Ck AS FQTYDIF,
           -- FormKTS04CViewer
           t.Ma_Ts AS ExpNumber, t.Ten_Ts AS `TxtExpCode_Txt.Text`, t.Ten_Ts AS `TxtExpCode_Txt.ForeignText`,
           t.Ngay_Kh_Tt AS ExpDate, t.Dien_Giai AS ExpDesc, t.Tk_Tscd AS AccCode, t.Ten_Nh AS `AccCode_Txt.Text`,
           t.Cost_Ck AS CurAmount, t.Kh_Ps AS AmountDr,
           -- FormKTS05Viewer (a row opens asset AutoRecordKey)
           t.Ma_Ts AS GroupCode, t.Ten_Ts AS CustomerName, t.Ten_Ts AS CustomerFName, t.Ten_Nh AS GroupName,
           t.Cost_Ck AS SalesLocalAmount, t.Kh_Dk AS SalesReturnLocalAmount, t.Kh_Ps AS Amount, t.Sl_Kh AS InvoiceCount,
           t.Kh_Ck AS CollectAmount, t.Con_Ck AS Balance, '1' AS ReportPattern, t.DmTsID AS AutoRecordKey
    FROM tmp_KTS t
    ORDER BY t.Ma_Ts;
    DROP TEMPORARY TABLE IF EXISTS tmp_KTS;
END $$

-- ReportDataAccess.KTS02_Get (the increases and decreases of assets: FormKTS02Viewer, FormKTS02CViewer): one
-- row an asset in code order: code, name, group, cost at the start, entered, written off (none are) and at
-- the end, depreciation months, depreciation at the start, of the period and at the end; BALANCE_QTY the
-- value left at the end.
DROP PROCEDURE IF EXISTS K_kts02 $$
CREATE PROCEDURE K_kts02(
    IN Subsidiaries VARCHAR(1000),
    IN Ngay_Ct1     DATETIME,
    IN Ngay_Ct2     DATETIME,
    IN Ma_Bp        VARCHAR(32),
    IN Ma_Nh_Ts     VARCHAR(32),
    IN Ma_Ts        VARCHAR(32),
    IN Kieu_BC      VARCHAR(32),
    IN Loai_Ts      VARCHAR(32),
    IN English      INT)
BEGIN
    CALL p_KTS_Fill(Subsidiaries, Ngay_Ct1, Ngay_Ct2, Ma_Bp, Ma_Nh_Ts, Ma_Ts);
    SELECT t.Ma_Ts AS ITEM_NAME, t.Ten_Ts AS ITEM_NAME2, t.Ma_Nh AS NUM, t.Cost_Dk AS CODE1, t.Cost_Tang AS CODE2,
           0 AS CODE3, t.Sl_Kh AS REFNO, t.Cost_Ck AS REF, t.Kh_Dk AS CODE4, t.Kh_Ps AS CODE5, t.Kh_Ck AS CODE6,
           t.Con_Ck AS BALANCE_QTY,
           t.Ngay_Kh_Tt AS mat_date, t.Ma_Ts AS customer_code, t.Ten_Ts AS customer_EN, t.Ma_Nh AS item_code,
           t.Cost_Dk AS stock_name, t.Cost_Tang AS out_name, 0 AS in_name, t.Sl_Kh AS out_count, t.Cost_Ck AS ex_price,
           t.Kh_Dk AS stock_class, t.Kh_Ps AS out_class, t.Kh_Ck AS in_class
    FROM tmp_KTS t
    ORDER BY t.Ma_Ts;
    DROP TEMPORARY TABLE IF EXISTS tmp_KTS;
END $$

-- ReportDataAccess.KTS06_Get (FormKTS06Viewer, assets by department): one row a department in code order:
-- Code/m_txtCourseName the department, m_txtSubsidiaryName the group of its first asset, Demand the number of
-- assets, Item their cost, Delivery their depreciation of the period, Return the value left at the end; Row
-- the row's number (the viewer shows the even rows in colour).
DROP PROCEDURE IF EXISTS K_kts06 $$
CREATE PROCEDURE K_kts06(
    IN Subsidiaries VARCHAR(1000),
    IN Ngay_Ct1     DATETIME,
    IN Ngay_Ct2     DATETIME,
    IN Ma_Bp        VARCHAR(32),
    IN Ma_Nh_Ts     VARCHAR(32),
    IN Ma_Ts        VARCHAR(32),
    IN English      INT)
BEGIN
    CALL p_KTS_Fill(Subsidiaries, Ngay_Ct1, Ngay_Ct2, Ma_Bp, Ma_Nh_Ts, Ma_Ts);
    SELECT ROW_NUMBER() OVER (ORDER BY t.Ma_Bp) AS Row, t.Ma_Bp AS Code, MAX(t.Ten_Bp) AS m_txtCourseName,
           MIN(t.Ten_Nh) AS m_txtSubsidiaryName, COUNT(*) AS Demand, SUM(t.Cost_Ck) AS Item, SUM(t.Kh_Ps) AS Delivery,
           SUM(t.Con_Ck) AS `Return`
    FROM tmp_KTS t
    GROUP BY t.Ma_Bp
    ORDER BY t.Ma_Bp;
    DROP TEMPORARY TABLE IF EXISTS tmp_KTS;
END $$

DELIMITER ;

-- NorvaVel database, MariaDB form: the month's fixed-asset depreciation (FormFACalculate through
-- DmTsDataAccess: FAF10641 computes, FAF10642 reads the saved figures, FAF10742 clears a month,
-- FAF10643 saves one asset's line), and the closing transfers (FormDmKsLister through DmKsDataAccess:
-- sp_DmKs_KetChuyen). Loaded by stubs/SqlServer/start.sh after 14, 18, 34, 41 and 72.
-- Every statement can run again on a loaded database.

-- One saved depreciation line an asset a month (FAF10643; fields as DmTsDataAccess.SaveDepreciationRow
-- passes them). TS_Cpkh is the month's depreciation, TK_Cpkh the expense account it goes to, TS_Cd
-- the value left at the month's end, EstDepDay the days of the month the asset was depreciated.
CREATE TABLE IF NOT EXISTS DmTsKhauHao (
    KhauHaoID   BIGINT         NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Ma_Dvcs     VARCHAR(32)    NOT NULL DEFAULT '',
    Ma_Ts       VARCHAR(32)    NOT NULL,                         -- asset code (DmTs.Ma_Ts)
    Ngay_Ct     DATE           NOT NULL,                         -- the month's last day
    Da_Ghi_Giam VARCHAR(8)     NULL,
    Ma_Loai_Nx  VARCHAR(32)    NULL,                             -- entry kind ('KH': depreciation)
    Ma_Dt_Tsch  VARCHAR(32)    NULL,                             -- department bearing the cost
    TS_Cd       DECIMAL(19,4)  NOT NULL DEFAULT 0,               -- value left at the month's end
    TS_Cpkh     DECIMAL(19,4)  NOT NULL DEFAULT 0,               -- the month's depreciation
    TK_Cpkh     VARCHAR(32)    NULL,                             -- expense account
    EstDepDay   INT            NOT NULL DEFAULT 0,
    KEY IX_DmTsKhauHao (Ma_Dvcs, Ngay_Ct, Ma_Ts)
);

DELIMITER $$

-- DmTsDataAccess.Depreciation (FormFACalculate's compute): straight-line depreciation of the month
-- @Ngay_Ct_1..@Ngay_Ct_2 for every asset of unit @Ma_Dvcs in use by the month's end, not written
-- off and not fully depreciated. A month's charge is Nguyen_Gia / Sl_Kh (months), for the days in
-- use when the asset starts within the month, rounded to whole units and capped at what is left.
-- What is depreciated before the month is the asset's Gia_Tri_Kh plus the lines saved for earlier
-- months. Columns: the grid's (ID, name_lb, num_code, lob_lb '1' = straight line, fpr_remainvalue
-- = depreciated before, fpr_alloc = this month, fpr_decline, fpr_dba, fpr_propagation = their sum,
-- realvalue = original price); the save's (Gt_Khau_Hao, Gt_Khau_Hao_Bs, Sl_Su_Dung, Sl_Kh_Km,
-- Button and the TSVT fields); the posting voucher's (FormCTKTEditor: Nguoi = debit account,
-- Phong = credit account, Day/DayNgang/Dot = asset/department/month, KhoanThu1..4 = amounts).
-- @Key_Code (one asset's code) narrows the list when given. DmTsDataAccess.DeleteRowDetail5 sends @KeyCode
-- alone: FormDmTs5Editor's document line @KeyCode is removed (Document, 19c_asset_tabs.sql; RETURN 1).
DROP PROCEDURE IF EXISTS FAF10641 $$
CREATE PROCEDURE FAF10641(
    IN Ma_Dvcs    VARCHAR(32),
    IN Ngay_Ct_1  DATE,
    IN Ngay_Ct_2  DATE,
    IN Key_Code   VARCHAR(32),
    IN KeyCode    VARCHAR(32))
BEGIN
    IF KeyCode IS NOT NULL THEN
        DELETE FROM Document WHERE STT_Rec0 = KeyCode;
        SET @return_value = 1;
    ELSE
    SELECT d.*,
           d.fpr_remainvalue + d.fpr_alloc + d.fpr_decline + d.fpr_dba AS fpr_propagation,
           d.fpr_alloc AS Gt_Khau_Hao, d.fpr_alloc AS TS_Cpkh, d.fpr_alloc AS KhoanThu1,
           d.realvalue - d.fpr_remainvalue - d.fpr_alloc AS TS_Cd
    FROM (
        SELECT b.*,
               LEAST(b.realvalue - b.fpr_remainvalue,
                     ROUND(b.realvalue / b.Sl_Kh * b.EstDepDay / (DATEDIFF(Ngay_Ct_2, Ngay_Ct_1) + 1), 0)) AS fpr_alloc
        FROM (
            SELECT t.Ma_Ts AS ID, t.Ten_Ts AS name_lb, COALESCE(t.So_Ct_Tg, t.Ma_Ts) AS num_code, '1' AS lob_lb,
                   t.Gia_Tri_Kh + COALESCE((SELECT SUM(k.TS_Cpkh) FROM DmTsKhauHao k
                                            WHERE k.Ma_Ts = t.Ma_Ts AND k.Ngay_Ct < Ngay_Ct_1), 0) AS fpr_remainvalue,
                   CAST(0 AS DECIMAL(19,4)) AS fpr_decline, CAST(0 AS DECIMAL(19,4)) AS fpr_dba,
                   t.Nguyen_Gia AS realvalue, t.Sl_Kh,
                   CAST(0 AS DECIMAL(19,4)) AS Gt_Khau_Hao_Bs, CAST(0 AS DECIMAL(19,4)) AS Sl_Su_Dung,
                   CAST(0 AS DECIMAL(19,4)) AS Sl_Kh_Km, '' AS Button,
                   t.Ma_Ts, Ngay_Ct_2 AS Ngay_Ct, t.Da_Ghi_Giam, 'KH' AS Ma_Loai_Nx, t.Ma_Bp AS Ma_Dt_Tsch,
                   COALESCE(t.Tk_Cp_Kh, '6424') AS TK_Cpkh,
                   DATEDIFF(Ngay_Ct_2, GREATEST(COALESCE(t.Ngay_Kh_Tt, t.Ngay_Su_Dung, Ngay_Ct_1), Ngay_Ct_1)) + 1 AS EstDepDay,
                   COALESCE(t.Tk_Cp_Kh, '6424') AS Nguoi, CONCAT('214', SUBSTRING(t.Tk_Tscd, 4, 1)) AS Phong,
                   t.Ma_Ts AS Day, t.Ma_Bp AS DayNgang, DATE_FORMAT(Ngay_Ct_2, '%m/%Y') AS Dot,
                   CAST(0 AS DECIMAL(19,4)) AS KhoanThu2, CAST(0 AS DECIMAL(19,4)) AS KhoanThu3,
                   CAST(0 AS DECIMAL(19,4)) AS KhoanThu4
            FROM DmTs t
            WHERE (Ma_Dvcs IS NULL OR t.Ma_Dvcs = '' OR t.Ma_Dvcs = Ma_Dvcs)
              AND (Key_Code IS NULL OR t.Ma_Ts = Key_Code)
              AND t.Sl_Kh > 0
              AND COALESCE(t.Ngay_Kh_Tt, t.Ngay_Su_Dung) <= Ngay_Ct_2
              AND COALESCE(t.Da_Ghi_Giam, '') NOT IN ('1', 'Y')
        ) b
    ) d
    WHERE d.realvalue - d.fpr_remainvalue > 0
    ORDER BY d.ID;
    END IF;
END $$

-- DmTsDataAccess.GetDepreciation (FormFACalculate's view): the lines saved for the month
-- @Ngay_Ct_1..@Ngay_Ct_2 of unit @Ma_Dvcs, in FAF10641's columns.
DROP PROCEDURE IF EXISTS FAF10642 $$
CREATE PROCEDURE FAF10642(
    IN Ma_Dvcs    VARCHAR(32),
    IN Ngay_Ct_1  DATE,
    IN Ngay_Ct_2  DATE)
BEGIN
    SELECT t.Ma_Ts AS ID, t.Ten_Ts AS name_lb, COALESCE(t.So_Ct_Tg, t.Ma_Ts) AS num_code, '1' AS lob_lb,
           t.Nguyen_Gia - k.TS_Cd - k.TS_Cpkh AS fpr_remainvalue, k.TS_Cpkh AS fpr_alloc,
           CAST(0 AS DECIMAL(19,4)) AS fpr_decline, CAST(0 AS DECIMAL(19,4)) AS fpr_dba,
           t.Nguyen_Gia - k.TS_Cd AS fpr_propagation, t.Nguyen_Gia AS realvalue, t.Sl_Kh,
           k.TS_Cpkh AS Gt_Khau_Hao, CAST(0 AS DECIMAL(19,4)) AS Gt_Khau_Hao_Bs, CAST(0 AS DECIMAL(19,4)) AS Sl_Su_Dung,
           CAST(0 AS DECIMAL(19,4)) AS Sl_Kh_Km, '' AS Button,
           k.Ma_Ts, k.Ngay_Ct, k.Da_Ghi_Giam, k.Ma_Loai_Nx, k.Ma_Dt_Tsch, k.TS_Cd, k.TS_Cpkh, k.TK_Cpkh, k.EstDepDay,
           k.TK_Cpkh AS Nguoi, CONCAT('214', SUBSTRING(t.Tk_Tscd, 4, 1)) AS Phong,
           k.Ma_Ts AS Day, k.Ma_Dt_Tsch AS DayNgang, DATE_FORMAT(k.Ngay_Ct, '%m/%Y') AS Dot,
           k.TS_Cpkh AS KhoanThu1, CAST(0 AS DECIMAL(19,4)) AS KhoanThu2, CAST(0 AS DECIMAL(19,4)) AS KhoanThu3,
           CAST(0 AS DECIMAL(19,4)) AS KhoanThu4
    FROM DmTsKhauHao k
    JOIN DmTs t ON t.Ma_Ts = k.Ma_Ts
    WHERE (Ma_Dvcs IS NULL OR k.Ma_Dvcs = Ma_Dvcs)
      AND k.Ngay_Ct BETWEEN Ngay_Ct_1 AND Ngay_Ct_2
    ORDER BY k.Ma_Ts;
END $$

-- DmTsDataAccess.DeleteDepreciation / Save4 (before the lines are written): clears the month.
DROP PROCEDURE IF EXISTS FAF10742 $$
CREATE PROCEDURE FAF10742(
    IN Ma_Dvcs    VARCHAR(32),
    IN Ngay_Ct_1  DATE,
    IN Ngay_Ct_2  DATE)
BEGIN
    DELETE FROM DmTsKhauHao
    WHERE (Ma_Dvcs IS NULL OR DmTsKhauHao.Ma_Dvcs = Ma_Dvcs)
      AND Ngay_Ct BETWEEN Ngay_Ct_1 AND Ngay_Ct_2;
END $$

-- DmTsDataAccess.SaveDepreciationRow (Save4): one asset's line for the month.
DROP PROCEDURE IF EXISTS FAF10643 $$
CREATE PROCEDURE FAF10643(
    IN Ma_Dvcs      VARCHAR(32),
    IN Ma_Ts        VARCHAR(32),
    IN Ngay_Ct      DATE,
    IN Da_Ghi_Giam  VARCHAR(8),
    IN Ma_Loai_Nx   VARCHAR(32),
    IN Ma_Dt_Tsch   VARCHAR(32),
    IN TS_Cd        DECIMAL(19,4),
    IN TS_Cpkh      DECIMAL(19,4),
    IN TK_Cpkh      VARCHAR(32),
    IN EstDepDay    INT)
BEGIN
    INSERT INTO DmTsKhauHao (Ma_Dvcs, Ma_Ts, Ngay_Ct, Da_Ghi_Giam, Ma_Loai_Nx, Ma_Dt_Tsch, TS_Cd, TS_Cpkh, TK_Cpkh, EstDepDay)
    VALUES (COALESCE(Ma_Dvcs, ''), Ma_Ts, Ngay_Ct, Da_Ghi_Giam, Ma_Loai_Nx, Ma_Dt_Tsch,
            COALESCE(TS_Cd, 0), COALESCE(TS_Cpkh, 0), TK_Cpkh, COALESCE(EstDepDay, 0));
END $$

-- DmKsDataAccess.Ket_Chuyen (FormDmKsLister's carry-forward): runs the transfer definition @p_Stt
-- (DmKs, 34: from account Ten to account Ten3) for company @p_Subsidiary on @p_Ngay_Ct2. The posted
-- balance up to that day of each account under Ten (the account and its sub-accounts) moves to Ten3:
-- a debit balance as debit Ten3 / credit the account, a credit balance the other way. It is written as
-- one posted journal voucher (code PK) keyed KC-yyyymmdd-Ma_ks, which a run for the same day replaces;
-- nothing is written when every balance is nil. @RETURN_VALUE is 1 when done, 0 for an unknown @p_Stt.
DROP PROCEDURE IF EXISTS sp_DmKs_KetChuyen $$
CREATE PROCEDURE sp_DmKs_KetChuyen(
    IN    p_Subsidiary  VARCHAR(8),
    IN    p_Stt         BIGINT,
    IN    p_Ngay_Ct2    DATETIME,
    IN    p_UserName    VARCHAR(32),
    INOUT RETURN_VALUE  INT)
BEGIN
    DECLARE v_From, v_To, v_Ma_ks VARCHAR(32);
    DECLARE v_Text VARCHAR(254);
    DECLARE v_Key VARCHAR(40);
    DECLARE v_Day DATETIME DEFAULT DATE(p_Ngay_Ct2);

    SET RETURN_VALUE = 0;
    SELECT k.Ten, k.Ten3, k.Ma_ks, k.Ngay_CT INTO v_From, v_To, v_Ma_ks, v_Text
    FROM DmKs k WHERE k.Stt = p_Stt;

    IF v_Ma_ks IS NOT NULL THEN
        SET v_Key = CONCAT('KC-', DATE_FORMAT(v_Day, '%Y%m%d'), '-', v_Ma_ks);
        DELETE FROM ETransaction_Ledger WHERE InvoiceOrder = v_Key;
        DELETE FROM ETransaction_Detail WHERE InvoiceOrder = v_Key;
        DELETE FROM ETransaction WHERE InvoiceOrder = v_Key;

        DROP TEMPORARY TABLE IF EXISTS tmp_ket_chuyen;
        CREATE TEMPORARY TABLE tmp_ket_chuyen AS
        SELECT g.Tk, SUM(IF(g.No_Co = 'N', g.Tien_Ps, -g.Tien_Ps)) AS Du
        FROM V_GL_Lines g
        WHERE g.Subsidiary = p_Subsidiary AND g.Tk LIKE CONCAT(v_From, '%')
          AND g.Ngay_Ct < v_Day + INTERVAL 1 DAY
        GROUP BY g.Tk
        HAVING SUM(IF(g.No_Co = 'N', g.Tien_Ps, -g.Tien_Ps)) <> 0;

        IF EXISTS (SELECT 1 FROM tmp_ket_chuyen) THEN
            INSERT INTO ETransaction (InvoiceOrder, Subsidiary, AccDate, InvoiceCode, Ngay_Ct, So_Ct, Dien_Giai,
                                     Ma_Tte, Ti_Gia, Ma_Dvcs, Tien_Ps, UserName, Posted)
            SELECT v_Key, p_Subsidiary, v_Day, 'PK', v_Day, v_Key, v_Text, 'VND', 1, p_Subsidiary,
                   SUM(ABS(t.Du)), p_UserName, 1
            FROM tmp_ket_chuyen t;

            -- Two lines an account: the account's side first, then the counter side on Ten3.
            INSERT INTO ETransaction_Detail (IDetailOrder, InvoiceOrder, Ngay_Ct, No_Co, Tk, Ma_Tte, Ti_Gia, Ma_Dvcs,
                                            So_Ct, Tien_NT, Tien_Ps, Dien_Giai)
            SELECT CONCAT(v_Key, '-', t.Tk, '-', s.Side), v_Key, v_Day,
                   IF((s.Side = 1) = (t.Du > 0), 'C', 'N'), IF(s.Side = 1, t.Tk, v_To), 'VND', 1, p_Subsidiary,
                   v_Key, ABS(t.Du), ABS(t.Du), v_Text
            FROM tmp_ket_chuyen t
            JOIN (SELECT 1 AS Side UNION ALL SELECT 2) s
            ORDER BY t.Tk, s.Side;

            INSERT INTO ETransaction_Ledger (IDetailOrder, InvoiceOrder, InvoiceCode, Ngay_Ct, So_Ct, Tk, No_Co, Tien_NT, Tien_Ps)
            SELECT d.IDetailOrder, d.InvoiceOrder, 'PK', d.Ngay_Ct, d.So_Ct, d.Tk, d.No_Co, d.Tien_NT, d.Tien_Ps
            FROM ETransaction_Detail d WHERE d.InvoiceOrder = v_Key;
        END IF;

        DROP TEMPORARY TABLE tmp_ket_chuyen;
        SET RETURN_VALUE = 1;
    END IF;
END $$

DELIMITER ;

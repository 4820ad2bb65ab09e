-- NorvaVel database, MariaDB form: the month's fixed-asset depreciation (FormFACalculate through
-- DmTsDataAccess: FAF10641 computes, FAF10642 reads the saved figures, FAF10742 clears a month,
-- FAF10643 saves one asset's line). Loaded by stubs/SqlServer/start.sh after 14 and 18 (DmTs).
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
-- @Key_Code (one asset's code) narrows the list when given.
DROP PROCEDURE IF EXISTS FAF10641 $$
CREATE PROCEDURE FAF10641(
    IN Ma_Dvcs    VARCHAR(32),
    IN Ngay_Ct_1  DATE,
    IN Ngay_Ct_2  DATE,
    IN Key_Code   VARCHAR(32))
BEGIN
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

DELIMITER ;

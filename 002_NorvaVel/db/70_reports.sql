-- NorvaVel database, MariaDB form: the report menu (FormReportLister, FormMain's ten report menus) and the
-- procedures that keep it (FormReportEditor). Every statement can run again on a loaded database.
--
-- Reports.stt is a report's key: its number in the menu (FormReportLister's index_n, the viewers' ReportIndex,
-- the report number of the REPORT rights) and SaveReportRow's @pi_Stt. Reports.stt0 is its place in the list
-- (FormReportLister's sequence, FormReportEditor's IndexNumber) and SaveReportRow's @pi_Stt0.

DELIMITER $$

-- ReportDataAccess.SaveReportRow (FormReportLister F2/F3 through FormReportEditor): adds a report
-- (@pb_NewChecked = 1; @pi_Stt comes back as its new number) or changes report @pi_Stt. @oi_Err: 1 saved,
-- 0 no such report.
DROP PROCEDURE IF EXISTS spt_Reports_Save $$
CREATE PROCEDURE spt_Reports_Save(
    IN    pb_NewChecked  BOOLEAN,
    INOUT pi_Stt         BIGINT,
    IN    pi_Stt0        INT,
    IN    ps_Bar         VARCHAR(254),
    IN    ps_Bar_E       VARCHAR(254),
    IN    ps_Title       VARCHAR(254),
    IN    ps_Title_E     VARCHAR(254),
    IN    ps_FormFile    VARCHAR(128),
    IN    ps_RepoFile    VARCHAR(254),
    IN    ps_RepoGrp     VARCHAR(128),
    IN    ps_Series      VARCHAR(64),
    IN    pb_OnTop       BOOLEAN,
    OUT   oi_Err         INT)
BEGIN
    IF pb_NewChecked THEN
        INSERT INTO Reports (stt0, bar, bar_e, title, title_e, form_file, repo_file, repo_grp, series, on_top)
        VALUES (pi_Stt0, IFNULL(ps_Bar, ''), IFNULL(ps_Bar_E, ''), IFNULL(ps_Title, ''), IFNULL(ps_Title_E, ''),
                IFNULL(ps_FormFile, ''), IFNULL(ps_RepoFile, ''), IFNULL(ps_RepoGrp, ''), IFNULL(ps_Series, ''),
                IFNULL(pb_OnTop, 0));
        SET pi_Stt = LAST_INSERT_ID();
        SET oi_Err = 1;
    ELSE
        UPDATE Reports
        SET stt0 = pi_Stt0, bar = IFNULL(ps_Bar, ''), bar_e = IFNULL(ps_Bar_E, ''), title = IFNULL(ps_Title, ''),
            title_e = IFNULL(ps_Title_E, ''), form_file = IFNULL(ps_FormFile, ''), repo_file = IFNULL(ps_RepoFile, ''),
            repo_grp = IFNULL(ps_RepoGrp, ''), series = IFNULL(ps_Series, ''), on_top = IFNULL(pb_OnTop, 0)
        WHERE stt = pi_Stt;
        SET oi_Err = IF(EXISTS (SELECT 1 FROM Reports WHERE stt = pi_Stt), 1, 0);
    END IF;
END $$

-- NorvaVel.Delete("author_repo", key) (FormReportLister F8): deletes report @po_KeyCode.
DROP PROCEDURE IF EXISTS author_repo_Delete $$
CREATE PROCEDURE author_repo_Delete(
    IN po_KeyCode  VARCHAR(32))
BEGIN
    DELETE FROM Reports WHERE stt = po_KeyCode;
END $$

DELIMITER ;

-- The report menus: one row for each report viewer the program builds (RALNOBEX.ReportForms.Form<form>Viewer;
-- FormDMVT02HD/PNViewer and FormKCT01T21Viewer have no row: other viewers open them with arguments), the report
-- file named as the form. The group is the
-- code a menu passes to FormReportLister. FormMain's menus pass theirs as hidden strings (the StringDecryptor.Get ids below), so
-- each group here is named after the FormMain handler of its menu; the module whose report list shares the code
-- is given in brackets and decides the reports a group holds:
--   PMStockInRepo    -2038272168      (modules 1 cash/bank and 6 general ledger)  KTH, KQT
--   PMAccountingRepo -2038258241      (module 2 sales)                             VTH, VCT
--   PMAccountDetail  -2038257800      (module 3 purchasing)                        KCT
--   PMStockLedger    -2038258271      (module 4 production and stock)              VCD, KNS
--   PRetailer        -2038258299      (module 5 fixed assets)                      KTS
--   PMCalculatorRepo -2038364120      (module 7 warehouse)                         WCD, WCT
--   PMAssetsRepo     -2038258559      (module 8 system)                            DMVT
--   PMDebtRepo       -2038258622                                                   KCD
--   PMPayrollRepo    -2038258185, TimeSheetReport -2038364097: no report viewer of theirs is in the
--   program, so they hold no rows.
INSERT IGNORE INTO Reports (stt, repo_grp, bar, bar_e, title, title_e, form_file, repo_file, series, on_top, stt0) VALUES
    (1, 'PMStockInRepo', 'KTH01 - General-ledger summaries and balances', 'KTH01 - General-ledger summaries and balances', 'General-ledger summaries and balances', 'General-ledger summaries and balances', 'KTH01', 'KTH01', '', 0, 1),
    (2, 'PMStockInRepo', 'KTH02CN - General-ledger summaries and balances', 'KTH02CN - General-ledger summaries and balances', 'General-ledger summaries and balances', 'General-ledger summaries and balances', 'KTH02CN', 'KTH02CN', '', 0, 2),
    (3, 'PMStockInRepo', 'KTH02MH - General-ledger summaries and balances', 'KTH02MH - General-ledger summaries and balances', 'General-ledger summaries and balances', 'General-ledger summaries and balances', 'KTH02MH', 'KTH02MH', '', 0, 3),
    (4, 'PMStockInRepo', 'KTH02PT - General-ledger summaries and balances', 'KTH02PT - General-ledger summaries and balances', 'General-ledger summaries and balances', 'General-ledger summaries and balances', 'KTH02PT', 'KTH02PT', '', 0, 4),
    (5, 'PMStockInRepo', 'KTH02TU - General-ledger summaries and balances', 'KTH02TU - General-ledger summaries and balances', 'General-ledger summaries and balances', 'General-ledger summaries and balances', 'KTH02TU', 'KTH02TU', '', 0, 5),
    (6, 'PMStockInRepo', 'KTH03A - General-ledger summaries and balances', 'KTH03A - General-ledger summaries and balances', 'General-ledger summaries and balances', 'General-ledger summaries and balances', 'KTH03A', 'KTH03A', '', 0, 6),
    (7, 'PMStockInRepo', 'KTH03B - General-ledger summaries and balances', 'KTH03B - General-ledger summaries and balances', 'General-ledger summaries and balances', 'General-ledger summaries and balances', 'KTH03B', 'KTH03B', '', 0, 7),
    (8, 'PMStockInRepo', 'KTH03C - General-ledger summaries and balances', 'KTH03C - General-ledger summaries and balances', 'General-ledger summaries and balances', 'General-ledger summaries and balances', 'KTH03C', 'KTH03C', '', 0, 8),
    (9, 'PMStockInRepo', 'KTH03D - General-ledger summaries and balances', 'KTH03D - General-ledger summaries and balances', 'General-ledger summaries and balances', 'General-ledger summaries and balances', 'KTH03D', 'KTH03D', '', 0, 9),
    (10, 'PMStockInRepo', 'KTH03E - General-ledger summaries and balances', 'KTH03E - General-ledger summaries and balances', 'General-ledger summaries and balances', 'General-ledger summaries and balances', 'KTH03E', 'KTH03E', '', 0, 10),
    (11, 'PMStockInRepo', 'KTH03ET - General-ledger summaries and balances', 'KTH03ET - General-ledger summaries and balances', 'General-ledger summaries and balances', 'General-ledger summaries and balances', 'KTH03ET', 'KTH03ET', '', 0, 11),
    (12, 'PMStockInRepo', 'KTH03H - General-ledger summaries and balances', 'KTH03H - General-ledger summaries and balances', 'General-ledger summaries and balances', 'General-ledger summaries and balances', 'KTH03H', 'KTH03H', '', 0, 12),
    (13, 'PMStockInRepo', 'KTH04A - General-ledger summaries and balances', 'KTH04A - General-ledger summaries and balances', 'General-ledger summaries and balances', 'General-ledger summaries and balances', 'KTH04A', 'KTH04A', '', 0, 13),
    (14, 'PMStockInRepo', 'KTH04B - General-ledger summaries and balances', 'KTH04B - General-ledger summaries and balances', 'General-ledger summaries and balances', 'General-ledger summaries and balances', 'KTH04B', 'KTH04B', '', 0, 14),
    (15, 'PMStockInRepo', 'KTH04C - General-ledger summaries and balances', 'KTH04C - General-ledger summaries and balances', 'General-ledger summaries and balances', 'General-ledger summaries and balances', 'KTH04C', 'KTH04C', '', 0, 15),
    (16, 'PMStockInRepo', 'KTH05 - General-ledger summaries and balances', 'KTH05 - General-ledger summaries and balances', 'General-ledger summaries and balances', 'General-ledger summaries and balances', 'KTH05', 'KTH05', '', 0, 16),
    (17, 'PMStockInRepo', 'KTH05A - General-ledger summaries and balances', 'KTH05A - General-ledger summaries and balances', 'General-ledger summaries and balances', 'General-ledger summaries and balances', 'KTH05A', 'KTH05A', '', 0, 17),
    (18, 'PMStockInRepo', 'KTH06 - General-ledger summaries and balances', 'KTH06 - General-ledger summaries and balances', 'General-ledger summaries and balances', 'General-ledger summaries and balances', 'KTH06', 'KTH06', '', 0, 18),
    (19, 'PMStockInRepo', 'KTH06A - General-ledger summaries and balances', 'KTH06A - General-ledger summaries and balances', 'General-ledger summaries and balances', 'General-ledger summaries and balances', 'KTH06A', 'KTH06A', '', 0, 19),
    (20, 'PMStockInRepo', 'KTH07 - General-ledger summaries and balances', 'KTH07 - General-ledger summaries and balances', 'General-ledger summaries and balances', 'General-ledger summaries and balances', 'KTH07', 'KTH07', '', 0, 20),
    (21, 'PMStockInRepo', 'KTH08A - General-ledger summaries and balances', 'KTH08A - General-ledger summaries and balances', 'General-ledger summaries and balances', 'General-ledger summaries and balances', 'KTH08A', 'KTH08A', '', 0, 21),
    (22, 'PMStockInRepo', 'KTH08B - General-ledger summaries and balances', 'KTH08B - General-ledger summaries and balances', 'General-ledger summaries and balances', 'General-ledger summaries and balances', 'KTH08B', 'KTH08B', '', 0, 22),
    (23, 'PMStockInRepo', 'KTH08C - General-ledger summaries and balances', 'KTH08C - General-ledger summaries and balances', 'General-ledger summaries and balances', 'General-ledger summaries and balances', 'KTH08C', 'KTH08C', '', 0, 23),
    (24, 'PMStockInRepo', 'KTH09A - General-ledger summaries and balances', 'KTH09A - General-ledger summaries and balances', 'General-ledger summaries and balances', 'General-ledger summaries and balances', 'KTH09A', 'KTH09A', '', 0, 24),
    (25, 'PMStockInRepo', 'KTH09B - General-ledger summaries and balances', 'KTH09B - General-ledger summaries and balances', 'General-ledger summaries and balances', 'General-ledger summaries and balances', 'KTH09B', 'KTH09B', '', 0, 25),
    (26, 'PMStockInRepo', 'KTH10 - General-ledger summaries and balances', 'KTH10 - General-ledger summaries and balances', 'General-ledger summaries and balances', 'General-ledger summaries and balances', 'KTH10', 'KTH10', '', 0, 26),
    (27, 'PMStockInRepo', 'KTH10A - General-ledger summaries and balances', 'KTH10A - General-ledger summaries and balances', 'General-ledger summaries and balances', 'General-ledger summaries and balances', 'KTH10A', 'KTH10A', '', 0, 27),
    (28, 'PMStockInRepo', 'KTH11C - General-ledger summaries and balances', 'KTH11C - General-ledger summaries and balances', 'General-ledger summaries and balances', 'General-ledger summaries and balances', 'KTH11C', 'KTH11C', '', 0, 28),
    (29, 'PMStockInRepo', 'KTH11N - General-ledger summaries and balances', 'KTH11N - General-ledger summaries and balances', 'General-ledger summaries and balances', 'General-ledger summaries and balances', 'KTH11N', 'KTH11N', '', 0, 29),
    (30, 'PMStockInRepo', 'KTH12C - General-ledger summaries and balances', 'KTH12C - General-ledger summaries and balances', 'General-ledger summaries and balances', 'General-ledger summaries and balances', 'KTH12C', 'KTH12C', '', 0, 30),
    (31, 'PMStockInRepo', 'KTH12N - General-ledger summaries and balances', 'KTH12N - General-ledger summaries and balances', 'General-ledger summaries and balances', 'General-ledger summaries and balances', 'KTH12N', 'KTH12N', '', 0, 31),
    (32, 'PMStockInRepo', 'KTH13 - General-ledger summaries and balances', 'KTH13 - General-ledger summaries and balances', 'General-ledger summaries and balances', 'General-ledger summaries and balances', 'KTH13', 'KTH13', '', 0, 32),
    (33, 'PMStockInRepo', 'KTH14 - General-ledger summaries and balances', 'KTH14 - General-ledger summaries and balances', 'General-ledger summaries and balances', 'General-ledger summaries and balances', 'KTH14', 'KTH14', '', 0, 33),
    (34, 'PMStockInRepo', 'KTH15 - General-ledger summaries and balances', 'KTH15 - General-ledger summaries and balances', 'General-ledger summaries and balances', 'General-ledger summaries and balances', 'KTH15', 'KTH15', '', 0, 34),
    (35, 'PMStockInRepo', 'KTH16 - General-ledger summaries and balances', 'KTH16 - General-ledger summaries and balances', 'General-ledger summaries and balances', 'General-ledger summaries and balances', 'KTH16', 'KTH16', '', 0, 35),
    (36, 'PMStockInRepo', 'KTH19 - General-ledger summaries and balances', 'KTH19 - General-ledger summaries and balances', 'General-ledger summaries and balances', 'General-ledger summaries and balances', 'KTH19', 'KTH19', '', 0, 36),
    (37, 'PMStockInRepo', 'KTH21 - General-ledger summaries and balances', 'KTH21 - General-ledger summaries and balances', 'General-ledger summaries and balances', 'General-ledger summaries and balances', 'KTH21', 'KTH21', '', 0, 37),
    (38, 'PMStockInRepo', 'KTH22C - General-ledger summaries and balances', 'KTH22C - General-ledger summaries and balances', 'General-ledger summaries and balances', 'General-ledger summaries and balances', 'KTH22C', 'KTH22C', '', 0, 38),
    (39, 'PMStockInRepo', 'KTH26 - General-ledger summaries and balances', 'KTH26 - General-ledger summaries and balances', 'General-ledger summaries and balances', 'General-ledger summaries and balances', 'KTH26', 'KTH26', '', 0, 39),
    (40, 'PMStockInRepo', 'KTH27 - General-ledger summaries and balances', 'KTH27 - General-ledger summaries and balances', 'General-ledger summaries and balances', 'General-ledger summaries and balances', 'KTH27', 'KTH27', '', 0, 40),
    (41, 'PMStockInRepo', 'KQT01 - Statements and declarations', 'KQT01 - Statements and declarations', 'Statements and declarations', 'Statements and declarations', 'KQT01', 'KQT01', '', 0, 41),
    (42, 'PMStockInRepo', 'KQT01A - Statements and declarations', 'KQT01A - Statements and declarations', 'Statements and declarations', 'Statements and declarations', 'KQT01A', 'KQT01A', '', 0, 42),
    (43, 'PMStockInRepo', 'KQT01B - Statements and declarations', 'KQT01B - Statements and declarations', 'Statements and declarations', 'Statements and declarations', 'KQT01B', 'KQT01B', '', 0, 43),
    (44, 'PMStockInRepo', 'KQT02 - Statements and declarations', 'KQT02 - Statements and declarations', 'Statements and declarations', 'Statements and declarations', 'KQT02', 'KQT02', '', 0, 44),
    (45, 'PMStockInRepo', 'KQT02T - Statements and declarations', 'KQT02T - Statements and declarations', 'Statements and declarations', 'Statements and declarations', 'KQT02T', 'KQT02T', '', 0, 45),
    (46, 'PMStockInRepo', 'KQT031 - Statements and declarations', 'KQT031 - Statements and declarations', 'Statements and declarations', 'Statements and declarations', 'KQT031', 'KQT031', '', 0, 46),
    (47, 'PMStockInRepo', 'KQT032 - Statements and declarations', 'KQT032 - Statements and declarations', 'Statements and declarations', 'Statements and declarations', 'KQT032', 'KQT032', '', 0, 47),
    (48, 'PMStockInRepo', 'KQT05 - Statements and declarations', 'KQT05 - Statements and declarations', 'Statements and declarations', 'Statements and declarations', 'KQT05', 'KQT05', '', 0, 48),
    (49, 'PMStockInRepo', 'KQT06 - Statements and declarations', 'KQT06 - Statements and declarations', 'Statements and declarations', 'Statements and declarations', 'KQT06', 'KQT06', '', 0, 49),
    (50, 'PMAccountingRepo', 'VTH01HDA - Sales and stock summaries', 'VTH01HDA - Sales and stock summaries', 'Sales and stock summaries', 'Sales and stock summaries', 'VTH01HDA', 'VTH01HDA', '', 0, 1),
    (51, 'PMAccountingRepo', 'VTH01HDAT - Sales and stock summaries', 'VTH01HDAT - Sales and stock summaries', 'Sales and stock summaries', 'Sales and stock summaries', 'VTH01HDAT', 'VTH01HDAT', '', 0, 2),
    (52, 'PMAccountingRepo', 'VTH01HDB - Sales and stock summaries', 'VTH01HDB - Sales and stock summaries', 'Sales and stock summaries', 'Sales and stock summaries', 'VTH01HDB', 'VTH01HDB', '', 0, 3),
    (53, 'PMAccountingRepo', 'VTH01HDC - Sales and stock summaries', 'VTH01HDC - Sales and stock summaries', 'Sales and stock summaries', 'Sales and stock summaries', 'VTH01HDC', 'VTH01HDC', '', 0, 4),
    (54, 'PMAccountingRepo', 'VTH01N - Sales and stock summaries', 'VTH01N - Sales and stock summaries', 'Sales and stock summaries', 'Sales and stock summaries', 'VTH01N', 'VTH01N', '', 0, 5),
    (55, 'PMAccountingRepo', 'VTH01X - Sales and stock summaries', 'VTH01X - Sales and stock summaries', 'Sales and stock summaries', 'Sales and stock summaries', 'VTH01X', 'VTH01X', '', 0, 6),
    (56, 'PMAccountingRepo', 'VTH02A - Sales and stock summaries', 'VTH02A - Sales and stock summaries', 'Sales and stock summaries', 'Sales and stock summaries', 'VTH02A', 'VTH02A', '', 0, 7),
    (57, 'PMAccountingRepo', 'VTH02B - Sales and stock summaries', 'VTH02B - Sales and stock summaries', 'Sales and stock summaries', 'Sales and stock summaries', 'VTH02B', 'VTH02B', '', 0, 8),
    (58, 'PMAccountingRepo', 'VTH03A - Sales and stock summaries', 'VTH03A - Sales and stock summaries', 'Sales and stock summaries', 'Sales and stock summaries', 'VTH03A', 'VTH03A', '', 0, 9),
    (59, 'PMAccountingRepo', 'VTH03B - Sales and stock summaries', 'VTH03B - Sales and stock summaries', 'Sales and stock summaries', 'Sales and stock summaries', 'VTH03B', 'VTH03B', '', 0, 10),
    (60, 'PMAccountingRepo', 'VTH03C - Sales and stock summaries', 'VTH03C - Sales and stock summaries', 'Sales and stock summaries', 'Sales and stock summaries', 'VTH03C', 'VTH03C', '', 0, 11),
    (61, 'PMAccountingRepo', 'VTH04A - Sales and stock summaries', 'VTH04A - Sales and stock summaries', 'Sales and stock summaries', 'Sales and stock summaries', 'VTH04A', 'VTH04A', '', 0, 12),
    (62, 'PMAccountingRepo', 'VTH04B - Sales and stock summaries', 'VTH04B - Sales and stock summaries', 'Sales and stock summaries', 'Sales and stock summaries', 'VTH04B', 'VTH04B', '', 0, 13),
    (63, 'PMAccountingRepo', 'VTH04C - Sales and stock summaries', 'VTH04C - Sales and stock summaries', 'Sales and stock summaries', 'Sales and stock summaries', 'VTH04C', 'VTH04C', '', 0, 14),
    (64, 'PMAccountingRepo', 'VTH04D - Sales and stock summaries', 'VTH04D - Sales and stock summaries', 'Sales and stock summaries', 'Sales and stock summaries', 'VTH04D', 'VTH04D', '', 0, 15),
    (65, 'PMAccountingRepo', 'VTH04E - Sales and stock summaries', 'VTH04E - Sales and stock summaries', 'Sales and stock summaries', 'Sales and stock summaries', 'VTH04E', 'VTH04E', '', 0, 16),
    (66, 'PMAccountingRepo', 'VCT00 - Voucher listings and sales detail', 'VCT00 - Voucher listings and sales detail', 'Voucher listings and sales detail', 'Voucher listings and sales detail', 'VCT00', 'VCT00', '', 0, 17),
    (67, 'PMAccountingRepo', 'VCT00HD - Voucher listings and sales detail', 'VCT00HD - Voucher listings and sales detail', 'Voucher listings and sales detail', 'Voucher listings and sales detail', 'VCT00HD', 'VCT00HD', '', 0, 18),
    (68, 'PMAccountingRepo', 'VCT00TL - Voucher listings and sales detail', 'VCT00TL - Voucher listings and sales detail', 'Voucher listings and sales detail', 'Voucher listings and sales detail', 'VCT00TL', 'VCT00TL', '', 0, 19),
    (69, 'PMAccountingRepo', 'VCT00X - Voucher listings and sales detail', 'VCT00X - Voucher listings and sales detail', 'Voucher listings and sales detail', 'Voucher listings and sales detail', 'VCT00X', 'VCT00X', '', 0, 20),
    (70, 'PMAccountingRepo', 'VCT01 - Voucher listings and sales detail', 'VCT01 - Voucher listings and sales detail', 'Voucher listings and sales detail', 'Voucher listings and sales detail', 'VCT01', 'VCT01', '', 0, 21),
    (71, 'PMAccountingRepo', 'VCT01GALBETIA - Voucher listings and sales detail', 'VCT01GALBETIA - Voucher listings and sales detail', 'Voucher listings and sales detail', 'Voucher listings and sales detail', 'VCT01GALBETIA', 'VCT01GALBETIA', '', 0, 22),
    (72, 'PMAccountingRepo', 'VCT01HD - Voucher listings and sales detail', 'VCT01HD - Voucher listings and sales detail', 'Voucher listings and sales detail', 'Voucher listings and sales detail', 'VCT01HD', 'VCT01HD', '', 0, 23),
    (73, 'PMAccountingRepo', 'VCT01N - Voucher listings and sales detail', 'VCT01N - Voucher listings and sales detail', 'Voucher listings and sales detail', 'Voucher listings and sales detail', 'VCT01N', 'VCT01N', '', 0, 24),
    (74, 'PMAccountingRepo', 'VCT01NB - Voucher listings and sales detail', 'VCT01NB - Voucher listings and sales detail', 'Voucher listings and sales detail', 'Voucher listings and sales detail', 'VCT01NB', 'VCT01NB', '', 0, 25),
    (75, 'PMAccountingRepo', 'VCT01T - Voucher listings and sales detail', 'VCT01T - Voucher listings and sales detail', 'Voucher listings and sales detail', 'Voucher listings and sales detail', 'VCT01T', 'VCT01T', '', 0, 26),
    (76, 'PMAccountingRepo', 'VCT01TK - Voucher listings and sales detail', 'VCT01TK - Voucher listings and sales detail', 'Voucher listings and sales detail', 'Voucher listings and sales detail', 'VCT01TK', 'VCT01TK', '', 0, 27),
    (77, 'PMAccountingRepo', 'VCT01X - Voucher listings and sales detail', 'VCT01X - Voucher listings and sales detail', 'Voucher listings and sales detail', 'Voucher listings and sales detail', 'VCT01X', 'VCT01X', '', 0, 28),
    (78, 'PMAccountingRepo', 'VCT02HD - Voucher listings and sales detail', 'VCT02HD - Voucher listings and sales detail', 'Voucher listings and sales detail', 'Voucher listings and sales detail', 'VCT02HD', 'VCT02HD', '', 0, 29),
    (79, 'PMAccountingRepo', 'VCT02T - Voucher listings and sales detail', 'VCT02T - Voucher listings and sales detail', 'Voucher listings and sales detail', 'Voucher listings and sales detail', 'VCT02T', 'VCT02T', '', 0, 30),
    (80, 'PMAccountDetail', 'KCT01 - Detail ledgers', 'KCT01 - Detail ledgers', 'Detail ledgers', 'Detail ledgers', 'KCT01', 'KCT01', '', 0, 1),
    (81, 'PMAccountDetail', 'KCT01NB - Detail ledgers', 'KCT01NB - Detail ledgers', 'Detail ledgers', 'Detail ledgers', 'KCT01NB', 'KCT01NB', '', 0, 2),
    (82, 'PMAccountDetail', 'KCT01NT - Detail ledgers', 'KCT01NT - Detail ledgers', 'Detail ledgers', 'Detail ledgers', 'KCT01NT', 'KCT01NT', '', 0, 3),
    (83, 'PMAccountDetail', 'KCT01SC - Detail ledgers', 'KCT01SC - Detail ledgers', 'Detail ledgers', 'Detail ledgers', 'KCT01SC', 'KCT01SC', '', 0, 4),
    (84, 'PMAccountDetail', 'KCT01SCT - Detail ledgers', 'KCT01SCT - Detail ledgers', 'Detail ledgers', 'Detail ledgers', 'KCT01SCT', 'KCT01SCT', '', 0, 5),
    (85, 'PMAccountDetail', 'KCT01T - Detail ledgers', 'KCT01T - Detail ledgers', 'Detail ledgers', 'Detail ledgers', 'KCT01T', 'KCT01T', '', 0, 6),
    (86, 'PMAccountDetail', 'KCT01T2 - Detail ledgers', 'KCT01T2 - Detail ledgers', 'Detail ledgers', 'Detail ledgers', 'KCT01T2', 'KCT01T2', '', 0, 7),
    (88, 'PMAccountDetail', 'KCT02 - Detail ledgers', 'KCT02 - Detail ledgers', 'Detail ledgers', 'Detail ledgers', 'KCT02', 'KCT02', '', 0, 9),
    (89, 'PMAccountDetail', 'KCT03TG - Detail ledgers', 'KCT03TG - Detail ledgers', 'Detail ledgers', 'Detail ledgers', 'KCT03TG', 'KCT03TG', '', 0, 10),
    (90, 'PMAccountDetail', 'KCT03TM - Detail ledgers', 'KCT03TM - Detail ledgers', 'Detail ledgers', 'Detail ledgers', 'KCT03TM', 'KCT03TM', '', 0, 11),
    (91, 'PMAccountDetail', 'KCT04AMH - Detail ledgers', 'KCT04AMH - Detail ledgers', 'Detail ledgers', 'Detail ledgers', 'KCT04AMH', 'KCT04AMH', '', 0, 12),
    (92, 'PMAccountDetail', 'KCT04APT - Detail ledgers', 'KCT04APT - Detail ledgers', 'Detail ledgers', 'Detail ledgers', 'KCT04APT', 'KCT04APT', '', 0, 13),
    (93, 'PMAccountDetail', 'KCT04ATU - Detail ledgers', 'KCT04ATU - Detail ledgers', 'Detail ledgers', 'Detail ledgers', 'KCT04ATU', 'KCT04ATU', '', 0, 14),
    (94, 'PMAccountDetail', 'KCT04B - Detail ledgers', 'KCT04B - Detail ledgers', 'Detail ledgers', 'Detail ledgers', 'KCT04B', 'KCT04B', '', 0, 15),
    (95, 'PMAccountDetail', 'KCT04BT - Detail ledgers', 'KCT04BT - Detail ledgers', 'Detail ledgers', 'Detail ledgers', 'KCT04BT', 'KCT04BT', '', 0, 16),
    (96, 'PMAccountDetail', 'KCT04CN - Detail ledgers', 'KCT04CN - Detail ledgers', 'Detail ledgers', 'Detail ledgers', 'KCT04CN', 'KCT04CN', '', 0, 17),
    (97, 'PMAccountDetail', 'KCT04MH - Detail ledgers', 'KCT04MH - Detail ledgers', 'Detail ledgers', 'Detail ledgers', 'KCT04MH', 'KCT04MH', '', 0, 18),
    (98, 'PMAccountDetail', 'KCT04PT - Detail ledgers', 'KCT04PT - Detail ledgers', 'Detail ledgers', 'Detail ledgers', 'KCT04PT', 'KCT04PT', '', 0, 19),
    (99, 'PMAccountDetail', 'KCT04T - Detail ledgers', 'KCT04T - Detail ledgers', 'Detail ledgers', 'Detail ledgers', 'KCT04T', 'KCT04T', '', 0, 20),
    (100, 'PMAccountDetail', 'KCT04TU - Detail ledgers', 'KCT04TU - Detail ledgers', 'Detail ledgers', 'Detail ledgers', 'KCT04TU', 'KCT04TU', '', 0, 21),
    (101, 'PMAccountDetail', 'KCT05 - Detail ledgers', 'KCT05 - Detail ledgers', 'Detail ledgers', 'Detail ledgers', 'KCT05', 'KCT05', '', 0, 22),
    (102, 'PMAccountDetail', 'KCT06 - Detail ledgers', 'KCT06 - Detail ledgers', 'Detail ledgers', 'Detail ledgers', 'KCT06', 'KCT06', '', 0, 23),
    (103, 'PMAccountDetail', 'KCT071 - Detail ledgers', 'KCT071 - Detail ledgers', 'Detail ledgers', 'Detail ledgers', 'KCT071', 'KCT071', '', 0, 24),
    (104, 'PMAccountDetail', 'KCT072 - Detail ledgers', 'KCT072 - Detail ledgers', 'Detail ledgers', 'Detail ledgers', 'KCT072', 'KCT072', '', 0, 25),
    (105, 'PMAccountDetail', 'KCT073 - Detail ledgers', 'KCT073 - Detail ledgers', 'Detail ledgers', 'Detail ledgers', 'KCT073', 'KCT073', '', 0, 26),
    (106, 'PMAccountDetail', 'KCT074 - Detail ledgers', 'KCT074 - Detail ledgers', 'Detail ledgers', 'Detail ledgers', 'KCT074', 'KCT074', '', 0, 27),
    (107, 'PMAccountDetail', 'KCT075 - Detail ledgers', 'KCT075 - Detail ledgers', 'Detail ledgers', 'Detail ledgers', 'KCT075', 'KCT075', '', 0, 28),
    (108, 'PMAccountDetail', 'KCT079 - Detail ledgers', 'KCT079 - Detail ledgers', 'Detail ledgers', 'Detail ledgers', 'KCT079', 'KCT079', '', 0, 29),
    (109, 'PMAccountDetail', 'KCT10 - Detail ledgers', 'KCT10 - Detail ledgers', 'Detail ledgers', 'Detail ledgers', 'KCT10', 'KCT10', '', 0, 30),
    (110, 'PMAccountDetail', 'KCT11 - Detail ledgers', 'KCT11 - Detail ledgers', 'Detail ledgers', 'Detail ledgers', 'KCT11', 'KCT11', '', 0, 31),
    (111, 'PMAccountDetail', 'KCT12 - Detail ledgers', 'KCT12 - Detail ledgers', 'Detail ledgers', 'Detail ledgers', 'KCT12', 'KCT12', '', 0, 32),
    (112, 'PMAccountDetail', 'KCT13 - Detail ledgers', 'KCT13 - Detail ledgers', 'Detail ledgers', 'Detail ledgers', 'KCT13', 'KCT13', '', 0, 33),
    (113, 'PMAccountDetail', 'KCT14 - Detail ledgers', 'KCT14 - Detail ledgers', 'Detail ledgers', 'Detail ledgers', 'KCT14', 'KCT14', '', 0, 34),
    (114, 'PMStockLedger', 'VCD01 - Stock balances and movements', 'VCD01 - Stock balances and movements', 'Stock balances and movements', 'Stock balances and movements', 'VCD01', 'VCD01', '', 0, 1),
    (115, 'PMStockLedger', 'VCD01D - Stock balances and movements', 'VCD01D - Stock balances and movements', 'Stock balances and movements', 'Stock balances and movements', 'VCD01D', 'VCD01D', '', 0, 2),
    (116, 'PMStockLedger', 'VCD01NB - Stock balances and movements', 'VCD01NB - Stock balances and movements', 'Stock balances and movements', 'Stock balances and movements', 'VCD01NB', 'VCD01NB', '', 0, 3),
    (117, 'PMStockLedger', 'VCD01T - Stock balances and movements', 'VCD01T - Stock balances and movements', 'Stock balances and movements', 'Stock balances and movements', 'VCD01T', 'VCD01T', '', 0, 4),
    (118, 'PMStockLedger', 'VCD01TK - Stock balances and movements', 'VCD01TK - Stock balances and movements', 'Stock balances and movements', 'Stock balances and movements', 'VCD01TK', 'VCD01TK', '', 0, 5),
    (119, 'PMStockLedger', 'VCD02 - Stock balances and movements', 'VCD02 - Stock balances and movements', 'Stock balances and movements', 'Stock balances and movements', 'VCD02', 'VCD02', '', 0, 6),
    (120, 'PMStockLedger', 'VCD02A - Stock balances and movements', 'VCD02A - Stock balances and movements', 'Stock balances and movements', 'Stock balances and movements', 'VCD02A', 'VCD02A', '', 0, 7),
    (121, 'PMStockLedger', 'VCD03NB - Stock balances and movements', 'VCD03NB - Stock balances and movements', 'Stock balances and movements', 'Stock balances and movements', 'VCD03NB', 'VCD03NB', '', 0, 8),
    (122, 'PMStockLedger', 'VCD04 - Stock balances and movements', 'VCD04 - Stock balances and movements', 'Stock balances and movements', 'Stock balances and movements', 'VCD04', 'VCD04', '', 0, 9),
    (123, 'PMStockLedger', 'VCD06C - Stock balances and movements', 'VCD06C - Stock balances and movements', 'Stock balances and movements', 'Stock balances and movements', 'VCD06C', 'VCD06C', '', 0, 10),
    (124, 'PMStockLedger', 'VCD06N - Stock balances and movements', 'VCD06N - Stock balances and movements', 'Stock balances and movements', 'Stock balances and movements', 'VCD06N', 'VCD06N', '', 0, 11),
    (125, 'PMStockLedger', 'VCD07T - Stock balances and movements', 'VCD07T - Stock balances and movements', 'Stock balances and movements', 'Stock balances and movements', 'VCD07T', 'VCD07T', '', 0, 12),
    (126, 'PMStockLedger', 'VCD11 - Stock balances and movements', 'VCD11 - Stock balances and movements', 'Stock balances and movements', 'Stock balances and movements', 'VCD11', 'VCD11', '', 0, 13),
    (127, 'PMStockLedger', 'VCD12 - Stock balances and movements', 'VCD12 - Stock balances and movements', 'Stock balances and movements', 'Stock balances and movements', 'VCD12', 'VCD12', '', 0, 14),
    (128, 'PMStockLedger', 'VCD13 - Stock balances and movements', 'VCD13 - Stock balances and movements', 'Stock balances and movements', 'Stock balances and movements', 'VCD13', 'VCD13', '', 0, 15),
    (129, 'PMStockLedger', 'KNS01 - Stock and sales statistics', 'KNS01 - Stock and sales statistics', 'Stock and sales statistics', 'Stock and sales statistics', 'KNS01', 'KNS01', '', 0, 16),
    (130, 'PMStockLedger', 'KNS02 - Stock and sales statistics', 'KNS02 - Stock and sales statistics', 'Stock and sales statistics', 'Stock and sales statistics', 'KNS02', 'KNS02', '', 0, 17),
    (131, 'PMStockLedger', 'KNS03 - Stock and sales statistics', 'KNS03 - Stock and sales statistics', 'Stock and sales statistics', 'Stock and sales statistics', 'KNS03', 'KNS03', '', 0, 18),
    (132, 'PMStockLedger', 'KNS04 - Stock and sales statistics', 'KNS04 - Stock and sales statistics', 'Stock and sales statistics', 'Stock and sales statistics', 'KNS04', 'KNS04', '', 0, 19),
    (133, 'PMStockLedger', 'KNS05 - Stock and sales statistics', 'KNS05 - Stock and sales statistics', 'Stock and sales statistics', 'Stock and sales statistics', 'KNS05', 'KNS05', '', 0, 20),
    (134, 'PMStockLedger', 'KNS06 - Stock and sales statistics', 'KNS06 - Stock and sales statistics', 'Stock and sales statistics', 'Stock and sales statistics', 'KNS06', 'KNS06', '', 0, 21),
    (135, 'PMStockLedger', 'KNS07 - Stock and sales statistics', 'KNS07 - Stock and sales statistics', 'Stock and sales statistics', 'Stock and sales statistics', 'KNS07', 'KNS07', '', 0, 22),
    (136, 'PMStockLedger', 'KNS08 - Stock and sales statistics', 'KNS08 - Stock and sales statistics', 'Stock and sales statistics', 'Stock and sales statistics', 'KNS08', 'KNS08', '', 0, 23),
    (137, 'PMStockLedger', 'KNS09 - Stock and sales statistics', 'KNS09 - Stock and sales statistics', 'Stock and sales statistics', 'Stock and sales statistics', 'KNS09', 'KNS09', '', 0, 24),
    (138, 'PMStockLedger', 'KNS11 - Stock and sales statistics', 'KNS11 - Stock and sales statistics', 'Stock and sales statistics', 'Stock and sales statistics', 'KNS11', 'KNS11', '', 0, 25),
    (139, 'PMStockLedger', 'KNS12 - Stock and sales statistics', 'KNS12 - Stock and sales statistics', 'Stock and sales statistics', 'Stock and sales statistics', 'KNS12', 'KNS12', '', 0, 26),
    (140, 'PMStockLedger', 'KNS13 - Stock and sales statistics', 'KNS13 - Stock and sales statistics', 'Stock and sales statistics', 'Stock and sales statistics', 'KNS13', 'KNS13', '', 0, 27),
    (141, 'PMStockLedger', 'KNS15 - Stock and sales statistics', 'KNS15 - Stock and sales statistics', 'Stock and sales statistics', 'Stock and sales statistics', 'KNS15', 'KNS15', '', 0, 28),
    (142, 'PMStockLedger', 'KNS16 - Stock and sales statistics', 'KNS16 - Stock and sales statistics', 'Stock and sales statistics', 'Stock and sales statistics', 'KNS16', 'KNS16', '', 0, 29),
    (143, 'PMStockLedger', 'KNS17 - Stock and sales statistics', 'KNS17 - Stock and sales statistics', 'Stock and sales statistics', 'Stock and sales statistics', 'KNS17', 'KNS17', '', 0, 30),
    (144, 'PMStockLedger', 'KNS18 - Stock and sales statistics', 'KNS18 - Stock and sales statistics', 'Stock and sales statistics', 'Stock and sales statistics', 'KNS18', 'KNS18', '', 0, 31),
    (145, 'PRetailer', 'KTS01 - Fixed-asset reports', 'KTS01 - Fixed-asset reports', 'Fixed-asset reports', 'Fixed-asset reports', 'KTS01', 'KTS01', '', 0, 1),
    (146, 'PRetailer', 'KTS01C - Fixed-asset reports', 'KTS01C - Fixed-asset reports', 'Fixed-asset reports', 'Fixed-asset reports', 'KTS01C', 'KTS01C', '', 0, 2),
    (147, 'PRetailer', 'KTS02 - Fixed-asset reports', 'KTS02 - Fixed-asset reports', 'Fixed-asset reports', 'Fixed-asset reports', 'KTS02', 'KTS02', '', 0, 3),
    (148, 'PRetailer', 'KTS02C - Fixed-asset reports', 'KTS02C - Fixed-asset reports', 'Fixed-asset reports', 'Fixed-asset reports', 'KTS02C', 'KTS02C', '', 0, 4),
    (149, 'PRetailer', 'KTS03 - Fixed-asset reports', 'KTS03 - Fixed-asset reports', 'Fixed-asset reports', 'Fixed-asset reports', 'KTS03', 'KTS03', '', 0, 5),
    (150, 'PRetailer', 'KTS03C - Fixed-asset reports', 'KTS03C - Fixed-asset reports', 'Fixed-asset reports', 'Fixed-asset reports', 'KTS03C', 'KTS03C', '', 0, 6),
    (151, 'PRetailer', 'KTS04 - Fixed-asset reports', 'KTS04 - Fixed-asset reports', 'Fixed-asset reports', 'Fixed-asset reports', 'KTS04', 'KTS04', '', 0, 7),
    (152, 'PRetailer', 'KTS04C - Fixed-asset reports', 'KTS04C - Fixed-asset reports', 'Fixed-asset reports', 'Fixed-asset reports', 'KTS04C', 'KTS04C', '', 0, 8),
    (153, 'PRetailer', 'KTS05 - Fixed-asset reports', 'KTS05 - Fixed-asset reports', 'Fixed-asset reports', 'Fixed-asset reports', 'KTS05', 'KTS05', '', 0, 9),
    (154, 'PRetailer', 'KTS06 - Fixed-asset reports', 'KTS06 - Fixed-asset reports', 'Fixed-asset reports', 'Fixed-asset reports', 'KTS06', 'KTS06', '', 0, 10),
    (155, 'PMCalculatorRepo', 'WCD01 - Warehouse stock on hand', 'WCD01 - Warehouse stock on hand', 'Warehouse stock on hand', 'Warehouse stock on hand', 'WCD01', 'WCD01', '', 0, 1),
    (156, 'PMCalculatorRepo', 'WCD01D - Warehouse stock on hand', 'WCD01D - Warehouse stock on hand', 'Warehouse stock on hand', 'Warehouse stock on hand', 'WCD01D', 'WCD01D', '', 0, 2),
    (157, 'PMCalculatorRepo', 'WCD02 - Warehouse stock on hand', 'WCD02 - Warehouse stock on hand', 'Warehouse stock on hand', 'Warehouse stock on hand', 'WCD02', 'WCD02', '', 0, 3),
    (158, 'PMCalculatorRepo', 'WCD02A - Warehouse stock on hand', 'WCD02A - Warehouse stock on hand', 'Warehouse stock on hand', 'Warehouse stock on hand', 'WCD02A', 'WCD02A', '', 0, 4),
    (159, 'PMCalculatorRepo', 'WCD03 - Warehouse stock on hand', 'WCD03 - Warehouse stock on hand', 'Warehouse stock on hand', 'Warehouse stock on hand', 'WCD03', 'WCD03', '', 0, 5),
    (160, 'PMCalculatorRepo', 'WCD07T - Warehouse stock on hand', 'WCD07T - Warehouse stock on hand', 'Warehouse stock on hand', 'Warehouse stock on hand', 'WCD07T', 'WCD07T', '', 0, 6),
    (161, 'PMCalculatorRepo', 'WCT00 - Warehouse transactions', 'WCT00 - Warehouse transactions', 'Warehouse transactions', 'Warehouse transactions', 'WCT00', 'WCT00', '', 0, 7),
    (162, 'PMCalculatorRepo', 'WCT01 - Warehouse transactions', 'WCT01 - Warehouse transactions', 'Warehouse transactions', 'Warehouse transactions', 'WCT01', 'WCT01', '', 0, 8),
    (163, 'PMCalculatorRepo', 'WCT02T - Warehouse transactions', 'WCT02T - Warehouse transactions', 'Warehouse transactions', 'Warehouse transactions', 'WCT02T', 'WCT02T', '', 0, 9),
    (164, 'PMAssetsRepo', 'DMVT01 - Item price list and labels', 'DMVT01 - Item price list and labels', 'Item price list and labels', 'Item price list and labels', 'DMVT01', 'DMVT01', '', 0, 1),
    (165, 'PMAssetsRepo', 'DMVT02 - Item price list and labels', 'DMVT02 - Item price list and labels', 'Item price list and labels', 'Item price list and labels', 'DMVT02', 'DMVT02', '', 0, 2),
    (166, 'PMDebtRepo', 'KCD00 - Balances, aging and receivables', 'KCD00 - Balances, aging and receivables', 'Balances, aging and receivables', 'Balances, aging and receivables', 'KCD00', 'KCD00', '', 0, 1),
    (167, 'PMDebtRepo', 'KCD02N - Balances, aging and receivables', 'KCD02N - Balances, aging and receivables', 'Balances, aging and receivables', 'Balances, aging and receivables', 'KCD02N', 'KCD02N', '', 0, 2),
    (168, 'PMDebtRepo', 'KCD04 - Balances, aging and receivables', 'KCD04 - Balances, aging and receivables', 'Balances, aging and receivables', 'Balances, aging and receivables', 'KCD04', 'KCD04', '', 0, 3),
    (169, 'PMDebtRepo', 'KCD05 - Balances, aging and receivables', 'KCD05 - Balances, aging and receivables', 'Balances, aging and receivables', 'Balances, aging and receivables', 'KCD05', 'KCD05', '', 0, 4),
    (170, 'PMDebtRepo', 'KCD20 - Balances, aging and receivables', 'KCD20 - Balances, aging and receivables', 'Balances, aging and receivables', 'Balances, aging and receivables', 'KCD20', 'KCD20', '', 0, 5);

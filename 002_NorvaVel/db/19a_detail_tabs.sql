-- NorvaVel database, MariaDB form: what the list editors' lookups and detail tabs left over by 13_ … 35_ need.
-- Every statement can run again on a loaded database.
SET NAMES utf8mb4;

-- Lookups of the insurance editors (see 90_lookups.sql): FormDmBHYTEditor.txtMABV picks a hospital of the
-- health-insurance list (code, name, address); FormDmBHXH2Editor/FormDmBHXH3Editor.TxtAccountCode an
-- insurance office of the social-insurance list (code, name, English name, place). The views are at the end of
-- 33_insurance.sql, after their tables.
INSERT IGNORE INTO Parameter_Search (File_Code, FieldList, FieldName, FieldOrder, FilterFieldList, FilterType, MatchCase, StartPos, MaxRows, EachWord) VALUES
    ('v_cmsde',           'MA_BV, TEN_BV',              'MA_BV',       'MA_BV',       '', 0, 0, 1, 10, 0),
    ('v_dm_sohieu_donvi', 'ma_donvi_hc, ten_donvi_hc',  'ma_donvi_hc', 'ma_donvi_hc', '', 0, 0, 1, 10, 0);

-- NorvaVel database, MariaDB form: the lookup views the allocation-rule editor's cost-account and project boxes need.
-- Every statement can run again on a loaded database.
SET NAMES utf8mb4;

-- Lookups of FormDmPBTTCTEditor (see 90_lookups.sql): txtMa_Cp picks the cost account of a rule (at_Cp, the
-- chart of accounts), txtMa_Dt and txtMa_Hd a project, which is a contract (bv_DmDt, the name under Ma_Dt).
CREATE OR REPLACE VIEW at_Cp AS SELECT t.COD_TK AS Ma_Cp, t.Ten_Tk AS Ten_Cp, CAST(NULL AS DATETIME) AS CREATE_DATE FROM DM_TK t;
CREATE OR REPLACE VIEW bv_DmDt AS SELECT h.DmHdBrKom, h.DmHdBrDok AS Ma_Dt, CAST(NULL AS DATETIME) AS CREATE_DATE FROM DmHd h;
INSERT IGNORE INTO Parameter_Search (File_Code, FieldList, FieldName, FieldOrder, FilterFieldList, FilterType, MatchCase, StartPos, MaxRows, EachWord) VALUES
    ('at_Cp',   'Ma_Cp, Ten_Cp',     'Ma_Cp',     'Ma_Cp',     '', 0, 0, 1, 10, 0),
    ('bv_DmDt', 'DmHdBrKom, Ma_Dt',  'DmHdBrKom', 'DmHdBrKom', '', 0, 0, 1, 10, 0);

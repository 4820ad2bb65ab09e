-- NorvaVel database, MariaDB form: the rows a new database starts with, enough to log on.
-- INSERT IGNORE keeps rows that are already there (and any change made to them).

-- User ADMIN with an empty password: UserDataAccess sends an empty password as the Base64 of
-- "EZTrade" (UTF-8), which is "RVpUcmFkZQ==". Type 1: all rights.
INSERT IGNORE INTO Usr_Grp (Usr_LgnNm, Usr_LgnPsw, Usr_Grp_Nm, Usr_Grp_Type, EndDate)
VALUES ('ADMIN', 'RVpUcmFkZQ==', 'Administrator', 1, NULL);

-- One company.
INSERT IGNORE INTO company (subsidiary, ten_dvcs, dia_chi, ms_thue, ngay_bd_ht, ngay_kt_ht, is_parent, enterprise)
VALUES ('C001', 'Company 1', '', '', '2026-01-01', '2026-12-31', 0, '');

-- This database's information row.
INSERT IGNORE INTO _3T_Database_Info (DB_NAME, Version, Collation, DB_Path)
VALUES (DATABASE(), '1.0', '', '');

-- System variables read by EZInstance.InitSysMem (numbers where it parses them).
INSERT IGNORE INTO `3T_Memvar` (Name, Value, ValueE) VALUES
    ('auto_paymt', '0', ''), ('title_font', 'Tahoma', ''), ('point_font', '9', ''), ('print_key', '0', ''),
    ('save_as', '0', ''), ('notvalids', '', ''), ('avarepics', 'VND,USD', ''), ('default_curc', 'VND', ''),
    ('inactmeth', '0', ''), ('ctexpire', '0', ''), ('inbywhus', '0', ''), ('inbylots', '0', ''),
    ('ucompmeth', '0', ''), ('maxsopr', '20', ''), ('daysbackup', '7', ''), ('auto_djnl', '0', ''),
    ('ADDINVO', '0', ''), ('REPAUTHOR', '0', ''), ('EDITLIST', '0', ''), ('CURRDATE', '1', ''),
    ('2SALEPRICE', '0', ''), ('CHPRICE', '1', ''), ('CHNAME', '1', ''), ('DUPMST', '0', ''),
    ('CHKMST', '0', ''), ('DOUBLEQUAN', '0', ''), ('OLDCOSTV', '0', ''), ('ALCOHOL', '0', ''),
    ('DAMP', '0', ''), ('DEADLINE', '0', ''), ('BATCH', '0', ''), ('LOCATION', '0', ''),
    ('QUALITY', '0', ''), ('DEBITLIM', '0', ''), ('STOCKLIM', '0', ''), ('EXCHRATE', '0', ''),
    ('SHOWTIME', '0', ''), ('SHOWSIGNS', '0', ''),
    ('ACCVAT', '1331', ''), ('ACCNOVAT', '33311', ''), ('ACCTONVAT', '33312', ''), ('ACCTAX', '3332', ''),
    ('ACCTAXIN', '33331', ''), ('ACCTAXOUT', '33332', ''), ('ACCREV', '5156', ''), ('ACCSALEOFF', '521', ''),
    ('ACCEXPENSE', '6356', ''), ('ACCEXGAIN', '413', ''),
    ('pillecpp', '0', ''), ('pillecfp', '2', ''), ('pillecpa', '0', ''), ('pillecfa', '2', ''),
    ('pilleper', '2', ''), ('pilleexch', '0', ''), ('pillednum', '15', ''),
    ('range_amt', '0', ''), ('range_vat', '0', ''), ('range_disc', '0', ''),
    ('tax_price', '0', ''), ('allewhus', '0', ''), ('disc_type', '0', ''), ('block_prt', '0', ''),
    ('invo_type', '0', ''), ('block_def', '0', ''), ('post_def', '0', ''), ('ctrlhdtl', '0', ''),
    ('bilingual', '0', ''), ('tvan', '', '');

-- User variables of ADMIN read by EZInstance.InitSysMem / InitUserMem.
INSERT IGNORE INTO `3T_Uservar` (UserName, Name, Value) VALUES
    ('ADMIN', 'def_language', '0'), ('ADMIN', 'quantroun', '2'), ('ADMIN', 'norm_qin', '2'),
    ('ADMIN', 'ratio_fmt', '2'), ('ADMIN', 'der_round', '2'), ('ADMIN', 'zoom', '1'),
    ('ADMIN', 'm_company', '1'), ('ADMIN', 'filtered', '0'), ('ADMIN', 'fill_it', '0'),
    ('ADMIN', 'fill_of', '0'), ('ADMIN', 'barcode', '0'), ('ADMIN', 'subsidiary', 'C001'),
    ('ADMIN', 'pay_meth', ''), ('ADMIN', 'process', ''), ('ADMIN', 'code1', ''), ('ADMIN', 'code2', ''),
    ('ADMIN', 'code3', ''), ('ADMIN', 'default_whus', ''), ('ADMIN', 'filtrdays', '30'),
    ('ADMIN', 'showtimes', '0'), ('ADMIN', 'ask_esc', '1');

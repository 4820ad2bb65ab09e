-- NorvaVel database, MariaDB form: the tables the program's start path reads.
-- Loaded (in file-name order, with 02_procedures.sql and 03_seed.sql) by stubs/SqlServer/start.sh.
-- Every statement can run again on a loaded database.

-- Users (p_EZGetUserList / p_EZSaveUsr_Grp columns in UserDataAccess.cs).
CREATE TABLE IF NOT EXISTS Usr_Grp (
    Usr_GrpID     BIGINT        NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Usr_LgnNm     VARCHAR(32)   NOT NULL,
    Usr_LgnPsw    VARCHAR(254)  NOT NULL,              -- Base64 of the UTF-8 password, as UserDataAccess sends it
    Usr_Grp_Nm    VARCHAR(128)  NOT NULL DEFAULT '',   -- full name
    Usr_Grp_Type  INT           NOT NULL DEFAULT 0,    -- 0: rights are checked; any other value: all rights
    EndDate       DATETIME      NULL,                  -- period end date of the user (Sp_3T_GrpList_EndDate_Get)
    UNIQUE KEY UK_Usr_Grp_LgnNm (Usr_LgnNm)
);

-- Rights of a user on a function (p_EZGetFunction / p_EZSaveUsr_Grp_Func columns):
-- Usr_Grp_Func_Status holds one '1'/'0' flag per right number (1 add, 2 edit, 3 delete, 4 view, ...).
CREATE TABLE IF NOT EXISTS Usr_Grp_Func (
    Usr_GrpID            BIGINT       NOT NULL,
    FuncType             VARCHAR(64)  NOT NULL,
    Connect_Func_ID      VARCHAR(64)  NOT NULL,
    Usr_Grp_Func_Status  VARCHAR(32)  NOT NULL DEFAULT '',
    PRIMARY KEY (Usr_GrpID, FuncType, Connect_Func_ID)
);

-- System variables (Sp_3T_Memvar_Get_Efield, Sp_3T_Memvar_Get): Value, and ValueE for English.
CREATE TABLE IF NOT EXISTS `3T_Memvar` (
    Name    VARCHAR(64)   NOT NULL PRIMARY KEY,
    Value   VARCHAR(254)  NULL,
    ValueE  VARCHAR(254)  NULL
);

-- User variables (Sp_3T_Uservar_Get / Sp_3T_Uservar_Set).
CREATE TABLE IF NOT EXISTS `3T_Uservar` (
    UserName  VARCHAR(32)   NOT NULL,
    Name      VARCHAR(64)   NOT NULL,
    Value     VARCHAR(254)  NULL,
    PRIMARY KEY (UserName, Name)
);

-- Stored licence key text (NorvaVel.GetSmartkeyInfo / SetSmartkeyInfo). Empty: no key, trial mode.
CREATE TABLE IF NOT EXISTS `3T_Smartkey_Info` (
    Name    VARCHAR(64)  NOT NULL PRIMARY KEY,
    Value   LONGTEXT     NULL,
    ValueE  LONGTEXT     NULL
);

-- Database information (NorvaVel.Get_Database_Info; columns as its text SQL reads them).
CREATE TABLE IF NOT EXISTS _3T_Database_Info (
    DB_NAME    VARCHAR(128)  NOT NULL PRIMARY KEY,
    Version    VARCHAR(128)  NOT NULL DEFAULT '',
    Collation  VARCHAR(128)  NOT NULL DEFAULT '',
    DB_Path    VARCHAR(254)  NOT NULL DEFAULT ''
);

-- Companies (EZInstance.CompanyRegister reads enterprise, logo and logos by subsidiary; the other
-- columns hold what CompanyDataAccess.CompanyRegister hands back).
CREATE TABLE IF NOT EXISTS company (
    subsidiary         VARCHAR(8)    NOT NULL PRIMARY KEY,
    ten_dvcs           VARCHAR(254)  NOT NULL DEFAULT '',   -- name
    dia_chi            VARCHAR(254)  NOT NULL DEFAULT '',   -- address
    website            VARCHAR(128)  NOT NULL DEFAULT '',
    email              VARCHAR(128)  NOT NULL DEFAULT '',
    phones             VARCHAR(128)  NOT NULL DEFAULT '',
    faxes              VARCHAR(128)  NOT NULL DEFAULT '',
    ms_thue            VARCHAR(32)   NOT NULL DEFAULT '',   -- tax code
    tk_nh              VARCHAR(64)   NOT NULL DEFAULT '',   -- bank account
    chu_tk             VARCHAR(128)  NOT NULL DEFAULT '',   -- bank account owner
    ten_nh             VARCHAR(128)  NOT NULL DEFAULT '',   -- bank name
    ten_tp             VARCHAR(128)  NOT NULL DEFAULT '',   -- capital
    ngay_bd_ht         DATETIME      NULL,                  -- opening date
    ngay_kt_ht         DATETIME      NULL,                  -- ending date
    parent_subsidiary  VARCHAR(8)    NULL,                  -- set when the company has a parent
    is_parent          BOOLEAN       NOT NULL DEFAULT 0,
    enterprise         LONGTEXT      NULL,                  -- mail sender signature (rich text)
    logo               VARCHAR(254)  NULL,                  -- logo file name
    logos              LONGBLOB      NULL                   -- logo picture
);

-- Report list (spt_Reports_SelectOnUser; columns as ReportDataAccess.SaveReportRow passes them).
CREATE TABLE IF NOT EXISTS Reports (
    stt        BIGINT        NOT NULL AUTO_INCREMENT PRIMARY KEY,   -- the report's number (index)
    stt0       BIGINT        NULL,                                  -- its place in the list (sequence)
    bar        VARCHAR(254)  NOT NULL DEFAULT '',
    bar_e      VARCHAR(254)  NOT NULL DEFAULT '',
    title      VARCHAR(254)  NOT NULL DEFAULT '',
    title_e    VARCHAR(254)  NOT NULL DEFAULT '',
    form_file  VARCHAR(128)  NOT NULL DEFAULT '',
    repo_file  VARCHAR(254)  NOT NULL DEFAULT '',
    repo_grp   VARCHAR(128)  NOT NULL DEFAULT '',
    series     VARCHAR(64)   NOT NULL DEFAULT '',
    on_top     BOOLEAN       NOT NULL DEFAULT 0
);

-- Search settings of a lookup list (Sp_4E_Parameter_Search_Select, read by every TextSearch box): columns shown,
-- key column, order, filter columns and search options, one row a list (File_Code). A list without a row keeps
-- the settings its caller passes.
CREATE TABLE IF NOT EXISTS Parameter_Search (
    File_Code        VARCHAR(32)   NOT NULL PRIMARY KEY,
    FieldList        VARCHAR(128)  NULL,
    FieldName        VARCHAR(32)   NULL,
    FieldOrder       VARCHAR(128)  NULL,
    FilterFieldList  VARCHAR(128)  NULL,
    FilterType       BOOLEAN       NULL,
    MatchCase        BOOLEAN       NULL,
    StartPos         INT           NULL,
    MaxRows          INT           NULL,
    EachWord         BOOLEAN       NULL
);

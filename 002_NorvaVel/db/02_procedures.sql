-- NorvaVel database, MariaDB form: the stored procedures of the program's start path.
-- Names and parameter names as NorvaVel (002_NorvaVel/src) calls them; the SQL Server stand-in
-- (stubs/SqlServer) matches a caller's @name to the parameter of the same name here.
-- A SQL Server OUTPUT parameter that the caller also fills is INOUT here.

DELIMITER $$

-- UserDataAccess.UserValidated: @ps_Password is the Base64 of the UTF-8 password ("EZTrade" when empty).
DROP PROCEDURE IF EXISTS p_EZValidateUserPassword $$
CREATE PROCEDURE p_EZValidateUserPassword(
    IN  ps_UserName  VARCHAR(32),
    IN  ps_Password  VARCHAR(254),
    OUT CValue       BOOLEAN)
BEGIN
    SET CValue = EXISTS (SELECT 1 FROM Usr_Grp g
                         WHERE g.Usr_LgnNm = ps_UserName
                           AND BINARY g.Usr_LgnPsw = BINARY ps_Password);
END $$

-- UserDataAccess.GetUserName
DROP PROCEDURE IF EXISTS p_EZGetUserName $$
CREATE PROCEDURE p_EZGetUserName(
    IN  ps_UserName  VARCHAR(32),
    OUT FullName     VARCHAR(128))
BEGIN
    SET FullName = (SELECT g.Usr_Grp_Nm FROM Usr_Grp g WHERE g.Usr_LgnNm = ps_UserName);
END $$

-- UserDataAccess.GetUserType
DROP PROCEDURE IF EXISTS p_EZGetUserType $$
CREATE PROCEDURE p_EZGetUserType(
    IN  ps_UserName   VARCHAR(32),
    OUT Usr_Grp_Type  INT)
BEGIN
    SET Usr_Grp_Type = (SELECT g.Usr_Grp_Type FROM Usr_Grp g WHERE g.Usr_LgnNm = ps_UserName);
END $$

-- NorvaVel.GrpList_EndDate_Get: NULL when the user has no end date.
DROP PROCEDURE IF EXISTS Sp_3T_GrpList_EndDate_Get $$
CREATE PROCEDURE Sp_3T_GrpList_EndDate_Get(
    IN  ps_UserName  VARCHAR(32),
    OUT pd_EndDate   DATETIME)
BEGIN
    SET pd_EndDate = (SELECT g.EndDate FROM Usr_Grp g WHERE g.Usr_LgnNm = ps_UserName);
END $$

-- NorvaVel.GetMemvar: with @pi_English = 1 the English value, where one is set.
DROP PROCEDURE IF EXISTS Sp_3T_Memvar_Get_Efield $$
CREATE PROCEDURE Sp_3T_Memvar_Get_Efield(
    IN  pi_English   INT,
    IN  ps_VarName   VARCHAR(64),
    OUT ps_VarValue  VARCHAR(254))
BEGIN
    SET ps_VarValue = (SELECT CASE WHEN pi_English = 1 AND COALESCE(m.ValueE, '') <> '' THEN m.ValueE ELSE m.Value END
                       FROM `3T_Memvar` m WHERE m.Name = ps_VarName);
END $$

-- NorvaVel.GetBuffer
DROP PROCEDURE IF EXISTS Sp_3T_Memvar_Get $$
CREATE PROCEDURE Sp_3T_Memvar_Get(
    IN  ps_VarName   VARCHAR(64),
    OUT ps_VarValue  VARCHAR(254))
BEGIN
    SET ps_VarValue = (SELECT m.Value FROM `3T_Memvar` m WHERE m.Name = ps_VarName);
END $$

-- NorvaVel.GetUservar
DROP PROCEDURE IF EXISTS Sp_3T_Uservar_Get $$
CREATE PROCEDURE Sp_3T_Uservar_Get(
    IN  ps_UserName  VARCHAR(32),
    IN  ps_VarName   VARCHAR(64),
    OUT ps_VarValue  VARCHAR(254))
BEGIN
    SET ps_VarValue = (SELECT u.Value FROM `3T_Uservar` u WHERE u.UserName = ps_UserName AND u.Name = ps_VarName);
END $$

-- NorvaVel.SetUservar (EZInstance.DefaultSubsidiary and the other user settings)
DROP PROCEDURE IF EXISTS Sp_3T_Uservar_Set $$
CREATE PROCEDURE Sp_3T_Uservar_Set(
    IN ps_UserName  VARCHAR(32),
    IN ps_VarName   VARCHAR(64),
    IN ps_VarValue  VARCHAR(254))
BEGIN
    INSERT INTO `3T_Uservar` (UserName, Name, Value) VALUES (ps_UserName, ps_VarName, ps_VarValue)
        ON DUPLICATE KEY UPDATE Value = VALUES(Value);
END $$

-- NorvaVel.Get_Database_Info (FormMain status strip): path, collation and version of the database.
DROP PROCEDURE IF EXISTS Sp_3T_Database_Info_Get $$
CREATE PROCEDURE Sp_3T_Database_Info_Get(
    IN    ps_DB_Name       VARCHAR(128),
    IN    ps_Ma_Dvcs       VARCHAR(8),
    INOUT ps_DB_Path       VARCHAR(254),
    INOUT ps_DB_Collation  VARCHAR(254),
    INOUT ps_Subsidiary    VARCHAR(254))
BEGIN
    SET ps_DB_Path = COALESCE((SELECT NULLIF(i.DB_Path, '') FROM _3T_Database_Info i WHERE i.DB_NAME = ps_DB_Name),
                              CONCAT(@@datadir, ps_DB_Name), '');
    SET ps_DB_Collation = COALESCE((SELECT NULLIF(i.Collation, '') FROM _3T_Database_Info i WHERE i.DB_NAME = ps_DB_Name),
                                   (SELECT s.DEFAULT_COLLATION_NAME FROM information_schema.SCHEMATA s WHERE s.SCHEMA_NAME = ps_DB_Name),
                                   '');
    SET ps_Subsidiary = COALESCE((SELECT i.Version FROM _3T_Database_Info i WHERE i.DB_NAME = ps_DB_Name), '');
END $$

-- NorvaVel.ConcurrentConnections: the sessions open on the database.
DROP PROCEDURE IF EXISTS Sp_3T_Database_User_Connected $$
CREATE PROCEDURE Sp_3T_Database_User_Connected(
    IN    ps_DB_Name                 VARCHAR(128),
    INOUT pi_Concurrent_Connections  INT)
BEGIN
    SET pi_Concurrent_Connections = (SELECT COUNT(*) FROM information_schema.PROCESSLIST p
                                     WHERE p.DB = COALESCE(ps_DB_Name, DATABASE()));
END $$

-- NorvaVel.CheckUserRights(user, funcType, code, number): @pb_IsError = 1 when the user lacks the
-- right; users of a type other than 0 hold every right.
DROP PROCEDURE IF EXISTS Sp_3T_Check_User_Rights2 $$
CREATE PROCEDURE Sp_3T_Check_User_Rights2(
    IN  ps_UserName  VARCHAR(32),
    IN  ps_FuncType  VARCHAR(64),
    IN  ps_Code      VARCHAR(64),
    IN  pi_Number    INT,
    OUT pb_IsError   BOOLEAN)
BEGIN
    SET pb_IsError = NOT EXISTS (
        SELECT 1 FROM Usr_Grp g
        WHERE g.Usr_LgnNm = ps_UserName
          AND (g.Usr_Grp_Type <> 0
               OR EXISTS (SELECT 1 FROM Usr_Grp_Func f
                          WHERE f.Usr_GrpID = g.Usr_GrpID
                            AND f.FuncType = ps_FuncType
                            AND f.Connect_Func_ID = ps_Code
                            AND SUBSTRING(f.Usr_Grp_Func_Status, pi_Number, 1) = '1')));
END $$

-- NorvaVel.CheckUserRights(user, funcType, funcId, number): as above, by function number.
DROP PROCEDURE IF EXISTS Sp_4E_Check_User_Rights $$
CREATE PROCEDURE Sp_4E_Check_User_Rights(
    IN  ps_UserName  VARCHAR(32),
    IN  ps_FuncType  VARCHAR(64),
    IN  pi_FuncId    BIGINT,
    IN  pi_Number    INT,
    OUT pb_IsError   BOOLEAN)
BEGIN
    CALL Sp_3T_Check_User_Rights2(ps_UserName, ps_FuncType, CAST(pi_FuncId AS CHAR), pi_Number, pb_IsError);
END $$

-- ReportDataAccess.GetReportList (FormReportLister, FormMain's module report list): the reports of a group (all
-- groups when @ps_Groups is NULL) that the user may open (a type-0 user needs right 1 on function type 'REPORT',
-- code = report number). Columns as FormReportLister reads them.
-- stt is the report's number (index_n), stt0 its place in the list (sequence), as SaveReportRow sends them.
DROP PROCEDURE IF EXISTS spt_Reports_SelectOnUser $$
CREATE PROCEDURE spt_Reports_SelectOnUser(
    IN ps_UserName  VARCHAR(32),
    IN ps_Groups    VARCHAR(128))
BEGIN
    SELECT r.bar, r.bar_e AS barE, r.title, r.title_e AS titleE, r.form_file AS form, r.repo_file AS repo,
           r.repo_grp AS `groups`, r.series, r.on_top AS alwaysTop, IFNULL(r.stt0, 0) AS sequence, r.stt AS index_n
    FROM Reports r
    JOIN Usr_Grp g ON g.Usr_LgnNm = ps_UserName
    WHERE (ps_Groups IS NULL OR r.repo_grp = ps_Groups)
      AND (g.Usr_Grp_Type <> 0
           OR EXISTS (SELECT 1 FROM Usr_Grp_Func f
                      WHERE f.Usr_GrpID = g.Usr_GrpID
                        AND f.FuncType = 'REPORT'
                        AND f.Connect_Func_ID = CAST(r.stt AS CHAR)
                        AND SUBSTRING(f.Usr_Grp_Func_Status, 1, 1) = '1'))
    ORDER BY r.stt0, r.stt;
END $$

-- NorvaVel.Parameter_Search_Select (every TextSearch box): the search settings of a lookup list; a setting the
-- list's row leaves empty, or a list without a row, keeps the value the caller passed.
DROP PROCEDURE IF EXISTS Sp_4E_Parameter_Search_Select $$
CREATE PROCEDURE Sp_4E_Parameter_Search_Select(
    IN    ps_File_Code        VARCHAR(1000),
    INOUT ps_FieldList        VARCHAR(128),
    INOUT ps_FieldName        VARCHAR(32),
    INOUT ps_FieldOrder       VARCHAR(128),
    INOUT ps_FilterFieldList  VARCHAR(128),
    INOUT pb_FilterType       BOOLEAN,
    INOUT pb_MatchCase        BOOLEAN,
    INOUT pi_StartPos         INT,
    INOUT pi_MaxRows          INT,
    INOUT pb_EachWord         BOOLEAN)
BEGIN
    IF EXISTS (SELECT 1 FROM Parameter_Search WHERE File_Code = ps_File_Code) THEN
        SELECT COALESCE(FieldList, ps_FieldList), COALESCE(FieldName, ps_FieldName), COALESCE(FieldOrder, ps_FieldOrder),
               COALESCE(FilterFieldList, ps_FilterFieldList), COALESCE(FilterType, pb_FilterType),
               COALESCE(MatchCase, pb_MatchCase), COALESCE(StartPos, pi_StartPos), COALESCE(MaxRows, pi_MaxRows),
               COALESCE(EachWord, pb_EachWord)
          INTO ps_FieldList, ps_FieldName, ps_FieldOrder, ps_FilterFieldList, pb_FilterType, pb_MatchCase,
               pi_StartPos, pi_MaxRows, pb_EachWord
          FROM Parameter_Search WHERE File_Code = ps_File_Code;
    END IF;
END $$

DELIMITER ;

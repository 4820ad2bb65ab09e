-- NorvaVel database, MariaDB form: users, groups and rights (FormUserLister, FormUserPassword, FormGroupLister,
-- FormGroupEditor, FormUserRights). Loaded after 01-03 by stubs/SqlServer/start.sh; every statement can run again.
SET NAMES utf8mb4;

-- What FormUserLister shows and checks besides the log-on columns of 01_schema.sql: the user's group, whether
-- the account is disabled, and whether it is a system user (which OnDelete refuses to delete).
ALTER TABLE Usr_Grp ADD COLUMN IF NOT EXISTS GroupCode    VARCHAR(32)  NOT NULL DEFAULT '';
ALTER TABLE Usr_Grp ADD COLUMN IF NOT EXISTS User_Disabled BOOLEAN     NOT NULL DEFAULT 0;
ALTER TABLE Usr_Grp ADD COLUMN IF NOT EXISTS User_System   BOOLEAN     NOT NULL DEFAULT 0;

-- Groups (x1_MawGroup; columns as FormGroupLister and FormGroupEditor read them).
CREATE TABLE IF NOT EXISTS Usr_Group (
    Id             BIGINT        NOT NULL AUTO_INCREMENT PRIMARY KEY,
    GroupCode      VARCHAR(32)   NOT NULL,
    GroupName      VARCHAR(128)  NOT NULL DEFAULT '',
    GroupNature    DATETIME      NULL,                    -- the editor's date box (dtpDateCost)
    IsSystemGroup  BOOLEAN       NOT NULL DEFAULT 0,
    User_Info      VARCHAR(32)   NOT NULL DEFAULT '',     -- the user who last saved the group
    UNIQUE KEY UK_Usr_Group_Code (GroupCode)
);

-- The functions rights are given on (p_EZGetFunction): FuncType and Connect_Func_ID as the program's
-- rights checks pass them (NorvaVel.CheckUserRights), with the text FormUserRights shows.
CREATE TABLE IF NOT EXISTS Usr_Func (
    FuncType         VARCHAR(64)   NOT NULL,
    Connect_Func_ID  VARCHAR(64)   NOT NULL,
    ItemText         VARCHAR(254)  NOT NULL DEFAULT '',
    PRIMARY KEY (FuncType, Connect_Func_ID)
);

-- Rights of a group on a function (p_EZSaveUsr_Grp_Func with @ps_Usr_Grp = 'Group'); a user's rights are in
-- Usr_Grp_Func (01_schema.sql).
CREATE TABLE IF NOT EXISTS Usr_Group_Func (
    GroupCode            VARCHAR(32)  NOT NULL,
    FuncType             VARCHAR(64)  NOT NULL,
    Connect_Func_ID      VARCHAR(64)  NOT NULL,
    Usr_Grp_Func_Status  VARCHAR(32)  NOT NULL DEFAULT '',
    PRIMARY KEY (GroupCode, FuncType, Connect_Func_ID)
);

DELIMITER $$

-- UserDataAccess.GetDataSet / GetTable (FormUserLister): every user, or the one named. User_* columns for the
-- lister's grid and checks, Usr_* columns for UserDataAccess.SaveRow.
DROP PROCEDURE IF EXISTS p_EZGetUserList $$
CREATE PROCEDURE p_EZGetUserList(
    IN ps_UserName  VARCHAR(32))
BEGIN
    SELECT g.Usr_LgnNm AS User_Name, g.Usr_Grp_Nm AS User_FullName, g.User_Disabled, g.User_System,
           g.Usr_GrpID, g.Usr_LgnNm, g.Usr_LgnPsw, g.Usr_Grp_Nm, g.Usr_Grp_Type, g.GroupCode
    FROM Usr_Grp g
    WHERE ps_UserName IS NULL OR g.Usr_LgnNm = ps_UserName
    ORDER BY g.Usr_LgnNm;
END $$

-- UserDataAccess.SaveRow (FormUserEditor): adds (@New = 1) or changes a user and hands its key back in
-- @Usr_GrpID. @RetVal as FormUserEditor.ShowMessage reads it: 1 saved, -1 the user is not there any more,
-- -3 the log-on name belongs to another user.
DROP PROCEDURE IF EXISTS p_EZSaveUsr_Grp $$
CREATE PROCEDURE p_EZSaveUsr_Grp(
    IN    `New`         BOOLEAN,
    INOUT Usr_GrpID     BIGINT,
    IN    ps_UserName   VARCHAR(32),
    IN    ps_Password   VARCHAR(254),
    IN    FullName      VARCHAR(128),
    IN    Usr_Grp_Type  INT,
    OUT   RetVal        INT)
BEGIN
    IF EXISTS (SELECT 1 FROM Usr_Grp g WHERE g.Usr_LgnNm = ps_UserName
                                         AND (`New` OR g.Usr_GrpID <> Usr_GrpID)) THEN
        SET RetVal = -3;
    ELSEIF `New` THEN
        INSERT INTO Usr_Grp (Usr_LgnNm, Usr_LgnPsw, Usr_Grp_Nm, Usr_Grp_Type)
        VALUES (ps_UserName, ps_Password, FullName, COALESCE(Usr_Grp_Type, 0));
        SET Usr_GrpID = LAST_INSERT_ID();
        SET RetVal = 1;
    ELSEIF NOT EXISTS (SELECT 1 FROM Usr_Grp g WHERE g.Usr_GrpID = Usr_GrpID) THEN
        SET RetVal = -1;
    ELSE
        UPDATE Usr_Grp g
        SET g.Usr_LgnNm = ps_UserName, g.Usr_LgnPsw = ps_Password, g.Usr_Grp_Nm = FullName,
            g.Usr_Grp_Type = COALESCE(Usr_Grp_Type, g.Usr_Grp_Type)
        WHERE g.Usr_GrpID = Usr_GrpID;
        SET RetVal = 1;
    END IF;
END $$

-- NorvaVel.Delete("EZ_users", user name) from FormUserLister.OnDelete: the user and the user's rights.
DROP PROCEDURE IF EXISTS EZ_users_Delete $$
CREATE PROCEDURE EZ_users_Delete(
    IN po_KeyCode  VARCHAR(32))
BEGIN
    DELETE f FROM Usr_Grp_Func f JOIN Usr_Grp g ON g.Usr_GrpID = f.Usr_GrpID WHERE g.Usr_LgnNm = po_KeyCode;
    DELETE FROM Usr_Grp WHERE Usr_LgnNm = po_KeyCode AND User_System = 0;
END $$

-- UserDataAccess.ChangePassword (FormUserPassword): @ps_Password is the Base64 of the UTF-8 password, as the
-- log-on (p_EZValidateUserPassword) compares it. @RetVal: 1 changed, 0 no such user.
DROP PROCEDURE IF EXISTS p_EZChangeUserPassword $$
CREATE PROCEDURE p_EZChangeUserPassword(
    IN  ps_UserName  VARCHAR(32),
    IN  ps_Password  VARCHAR(254),
    OUT RetVal       INT)
BEGIN
    UPDATE Usr_Grp SET Usr_LgnPsw = ps_Password WHERE Usr_LgnNm = ps_UserName;
    SET RetVal = ROW_COUNT();
END $$

-- GroupDataAccess.GetDataSet / GetTable(code) (FormGroupLister): every group, or the one with code @as_Code.
-- IsModified: the group is in use by a user (FormGroupLister.OnDelete refuses to delete it).
DROP PROCEDURE IF EXISTS x1_MawGroup $$
CREATE PROCEDURE x1_MawGroup(
    IN as_Code  VARCHAR(32))
BEGIN
    -- The flag goes through a BOOLEAN column, so that it comes back as bit (FormGroupLister casts it to bool).
    DROP TEMPORARY TABLE IF EXISTS tmp_x1_MawGroup;
    CREATE TEMPORARY TABLE tmp_x1_MawGroup (IsModified BOOLEAN NOT NULL)
    SELECT r.Id, r.GroupCode, r.GroupName, r.GroupNature, r.IsSystemGroup,
           EXISTS (SELECT 1 FROM Usr_Grp g WHERE g.GroupCode = r.GroupCode) AS IsModified, r.User_Info
    FROM Usr_Group r
    WHERE as_Code IS NULL OR r.GroupCode = as_Code;
    SELECT Id, GroupCode, GroupName, GroupNature, IsSystemGroup, IsModified, User_Info FROM tmp_x1_MawGroup ORDER BY GroupCode;
    DROP TEMPORARY TABLE tmp_x1_MawGroup;
END $$

-- GroupDataAccess.GetTable(code, isUser, userType) (FormUserEditor's group box): the groups a user may be put
-- in; a user of type 0 editing himself sees only his own group.
DROP PROCEDURE IF EXISTS x1_MawGroup_L $$
CREATE PROCEDURE x1_MawGroup_L(
    IN as_Code       VARCHAR(32),
    IN ab_IsUser     BOOLEAN,
    IN ai_UserType   INT)
BEGIN
    SELECT r.Id, r.GroupCode, r.GroupName
    FROM Usr_Group r
    WHERE NOT (ab_IsUser AND COALESCE(ai_UserType, 0) = 0) OR r.GroupCode = as_Code
    ORDER BY r.GroupCode;
END $$

-- GroupDataAccess.SaveRow (FormGroupEditor): adds or changes a group and hands its key back in @ac_Id.
-- @as_ret_Status as FormGroupEditor.ShowMessage reads it: 1 saved, -1 the group is not there any more,
-- -3 the code belongs to another group.
DROP PROCEDURE IF EXISTS x1_MawGroupSave $$
CREATE PROCEDURE x1_MawGroupSave(
    IN    ab_NewChecked  BOOLEAN,
    INOUT ac_Id          BIGINT,
    IN    as_Code        VARCHAR(32),
    IN    as_Name        VARCHAR(128),
    IN    as_Descript    DATETIME,
    IN    as_User        VARCHAR(32),
    OUT   as_ret_Status  INT)
BEGIN
    IF EXISTS (SELECT 1 FROM Usr_Group r WHERE r.GroupCode = as_Code AND (ab_NewChecked OR r.Id <> ac_Id)) THEN
        SET as_ret_Status = -3;
    ELSEIF ab_NewChecked THEN
        INSERT INTO Usr_Group (GroupCode, GroupName, GroupNature, User_Info)
        VALUES (as_Code, as_Name, as_Descript, COALESCE(as_User, ''));
        SET ac_Id = LAST_INSERT_ID();
        SET as_ret_Status = 1;
    ELSEIF NOT EXISTS (SELECT 1 FROM Usr_Group r WHERE r.Id = ac_Id) THEN
        SET as_ret_Status = -1;
    ELSE
        UPDATE Usr_Grp g JOIN Usr_Group r ON r.GroupCode = g.GroupCode SET g.GroupCode = as_Code WHERE r.Id = ac_Id;
        UPDATE Usr_Group_Func f JOIN Usr_Group r ON r.GroupCode = f.GroupCode SET f.GroupCode = as_Code WHERE r.Id = ac_Id;
        UPDATE Usr_Group r
        SET r.GroupCode = as_Code, r.GroupName = as_Name, r.GroupNature = as_Descript, r.User_Info = COALESCE(as_User, '')
        WHERE r.Id = ac_Id;
        SET as_ret_Status = 1;
    END IF;
END $$

-- NorvaVel.Delete("Group", group code) from FormGroupLister.OnDelete: the group and its rights.
DROP PROCEDURE IF EXISTS Group_Delete $$
CREATE PROCEDURE Group_Delete(
    IN po_KeyCode  VARCHAR(32))
BEGIN
    DELETE FROM Usr_Group_Func WHERE GroupCode = po_KeyCode;
    DELETE FROM Usr_Group WHERE GroupCode = po_KeyCode AND IsSystemGroup = 0;
END $$

-- UserDataAccess.GetUserRights (FormUserRights): the functions of type @ps_FuncType ('' every type but 'USER')
-- with the rights of the user (@ps_Usr_Grp 'EZ_Users', @Usr_GrpID the log-on name) or the group ('Group',
-- @Usr_GrpID the group code). Usr_Grp_Func_Status holds one '1'/'0' a right number (as Sp_3T_Check_User_Rights2
-- reads it); the grid's columns show rights 1-8.
DROP PROCEDURE IF EXISTS p_EZGetFunction $$
CREATE PROCEDURE p_EZGetFunction(
    IN ps_FuncType  VARCHAR(64),
    IN Usr_GrpID    VARCHAR(32),
    IN ps_Usr_Grp   VARCHAR(32))
BEGIN
    -- The rights go through BOOLEAN columns, so that they come back as bit for the grid's check boxes.
    DROP TEMPORARY TABLE IF EXISTS tmp_p_EZGetFunction;
    CREATE TEMPORARY TABLE tmp_p_EZGetFunction (
        FULLCONTROL BOOLEAN, WRITERIGHT BOOLEAN, DELETERIGHT BOOLEAN, REPORTDESIGNER BOOLEAN,
        EDITRIGHT BOOLEAN, DISPLAYRIGHT BOOLEAN, OPENRIGHT BOOLEAN, REPORTVIEWER BOOLEAN)
    SELECT x.FuncType, x.Connect_Func_ID AS ITEMNUMBER, x.ItemText AS ITEMTEXT, x.Connect_Func_ID, x.Usr_Grp_Func_Status,
           SUBSTRING(x.Usr_Grp_Func_Status, 1, 1) = '1' AS FULLCONTROL,
           SUBSTRING(x.Usr_Grp_Func_Status, 2, 1) = '1' AS WRITERIGHT,
           SUBSTRING(x.Usr_Grp_Func_Status, 3, 1) = '1' AS DELETERIGHT,
           SUBSTRING(x.Usr_Grp_Func_Status, 4, 1) = '1' AS REPORTDESIGNER,
           SUBSTRING(x.Usr_Grp_Func_Status, 5, 1) = '1' AS EDITRIGHT,
           SUBSTRING(x.Usr_Grp_Func_Status, 6, 1) = '1' AS DISPLAYRIGHT,
           SUBSTRING(x.Usr_Grp_Func_Status, 7, 1) = '1' AS OPENRIGHT,
           SUBSTRING(x.Usr_Grp_Func_Status, 8, 1) = '1' AS REPORTVIEWER
    FROM (SELECT u.FuncType, u.Connect_Func_ID, u.ItemText,
                 COALESCE(CASE WHEN ps_Usr_Grp = 'Group'
                               THEN (SELECT r.Usr_Grp_Func_Status FROM Usr_Group_Func r
                                     WHERE r.GroupCode = Usr_GrpID AND r.FuncType = u.FuncType
                                       AND r.Connect_Func_ID = u.Connect_Func_ID)
                               ELSE (SELECT f.Usr_Grp_Func_Status FROM Usr_Grp_Func f JOIN Usr_Grp g ON g.Usr_GrpID = f.Usr_GrpID
                                     WHERE g.Usr_LgnNm = Usr_GrpID AND f.FuncType = u.FuncType
                                       AND f.Connect_Func_ID = u.Connect_Func_ID) END, '') AS Usr_Grp_Func_Status
          FROM Usr_Func u
          WHERE (COALESCE(ps_FuncType, '') = '' AND u.FuncType <> 'USER') OR u.FuncType = ps_FuncType) x;
    SELECT FuncType, ITEMNUMBER, ITEMTEXT, Connect_Func_ID, Usr_Grp_Func_Status, FULLCONTROL, WRITERIGHT, DELETERIGHT,
           REPORTDESIGNER, EDITRIGHT, DISPLAYRIGHT, OPENRIGHT, REPORTVIEWER
    FROM tmp_p_EZGetFunction ORDER BY FuncType, ITEMNUMBER;
    DROP TEMPORARY TABLE tmp_p_EZGetFunction;
END $$

-- UserDataAccess.SaveRights (FormUserRights): stores the rights string of one function for the user or group.
-- The function's type comes from Usr_Func when the caller passes ''. The XlMap parameters carry nothing here.
DROP PROCEDURE IF EXISTS p_EZSaveUsr_Grp_Func $$
CREATE PROCEDURE p_EZSaveUsr_Grp_Func(
    IN ps_Usr_Grp       VARCHAR(32),
    IN Usr_GrpID        VARCHAR(32),
    IN ps_FuncType      VARCHAR(64),
    IN ps_FuncID        VARCHAR(64),
    IN Syts_AdtRc       VARCHAR(32),
    IN XlMap1           VARCHAR(254),
    IN XlMap2           VARCHAR(254),
    IN XlMap3           VARCHAR(254),
    IN XlMap4           VARCHAR(254),
    IN Connect_XlMap1   VARCHAR(254),
    IN Connect_XlMap2   VARCHAR(254),
    IN Connect_XlMap3   VARCHAR(254))
BEGIN
    DECLARE v_FuncType VARCHAR(64);
    SET v_FuncType = CASE WHEN COALESCE(ps_FuncType, '') = ''
                          THEN (SELECT MIN(u.FuncType) FROM Usr_Func u WHERE u.Connect_Func_ID = ps_FuncID AND u.FuncType <> 'USER')
                          ELSE ps_FuncType END;
    IF ps_Usr_Grp = 'Group' THEN
        INSERT INTO Usr_Group_Func (GroupCode, FuncType, Connect_Func_ID, Usr_Grp_Func_Status)
        VALUES (Usr_GrpID, v_FuncType, ps_FuncID, COALESCE(Syts_AdtRc, ''))
        ON DUPLICATE KEY UPDATE Usr_Grp_Func_Status = VALUES(Usr_Grp_Func_Status);
    ELSE
        INSERT INTO Usr_Grp_Func (Usr_GrpID, FuncType, Connect_Func_ID, Usr_Grp_Func_Status)
        SELECT g.Usr_GrpID, v_FuncType, ps_FuncID, COALESCE(Syts_AdtRc, '') FROM Usr_Grp g WHERE g.Usr_LgnNm = Usr_GrpID
        ON DUPLICATE KEY UPDATE Usr_Grp_Func_Status = VALUES(Usr_Grp_Func_Status);
    END IF;
END $$

-- UserDataAccess.ResetRights (FormUserRights' reset button): a user takes the rights of his group again; a group
-- loses all its rights.
DROP PROCEDURE IF EXISTS p_EZResetGroupRights $$
CREATE PROCEDURE p_EZResetGroupRights(
    IN Usr_GrpID   VARCHAR(32),
    IN ps_Usr_Grp  VARCHAR(32))
BEGIN
    IF ps_Usr_Grp = 'Group' THEN
        DELETE FROM Usr_Group_Func WHERE GroupCode = Usr_GrpID;
    ELSE
        DELETE f FROM Usr_Grp_Func f JOIN Usr_Grp g ON g.Usr_GrpID = f.Usr_GrpID WHERE g.Usr_LgnNm = Usr_GrpID;
        INSERT INTO Usr_Grp_Func (Usr_GrpID, FuncType, Connect_Func_ID, Usr_Grp_Func_Status)
        SELECT g.Usr_GrpID, r.FuncType, r.Connect_Func_ID, r.Usr_Grp_Func_Status
        FROM Usr_Grp g JOIN Usr_Group_Func r ON r.GroupCode = g.GroupCode
        WHERE g.Usr_LgnNm = Usr_GrpID;
    END IF;
END $$

DELIMITER ;

-- ADMIN is the system user (01-03 made it); one ordinary user and one group to start with.
UPDATE Usr_Grp SET User_System = 1 WHERE Usr_LgnNm = 'ADMIN';
INSERT IGNORE INTO Usr_Group (GroupCode, GroupName, IsSystemGroup, User_Info) VALUES
    ('ADMINS', 'Administrators', 1, 'ADMIN'),
    ('ACCOUNTS', 'Accountants', 0, 'ADMIN');
-- USER1's password is empty (the Base64 of "EZTrade", as for ADMIN).
INSERT IGNORE INTO Usr_Grp (Usr_LgnNm, Usr_LgnPsw, Usr_Grp_Nm, Usr_Grp_Type, GroupCode)
VALUES ('USER1', 'RVpUcmFkZQ==', 'Accountant 1', 0, 'ACCOUNTS');

-- Functions named by the program's rights checks.
INSERT IGNORE INTO Usr_Func (FuncType, Connect_Func_ID, ItemText) VALUES
    ('mnuChangeDatabase', '36', 'Change company / database'),
    ('C', 'EZVC0600', 'Vouchers'),
    ('KTH19', 'NHAP', 'Input'),
    ('CTBHLOT', '276', 'Sales by lot'),
    ('USER', 'USERS', 'Users and rights');
INSERT IGNORE INTO Usr_Group_Func (GroupCode, FuncType, Connect_Func_ID, Usr_Grp_Func_Status) VALUES
    ('ACCOUNTS', 'C', 'EZVC0600', '11110000');

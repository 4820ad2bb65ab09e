-- NorvaVel database, MariaDB form: writing the system variables (FormMemvars saves through the EZInstance
-- properties, which call NorvaVel.SetMemvar / SetBuffer). Reading them is in 02_procedures.sql.
-- Loaded after 01-03 by stubs/SqlServer/start.sh; every statement can run again.
SET NAMES utf8mb4;

DELIMITER $$

-- NorvaVel.SetBuffer
DROP PROCEDURE IF EXISTS Sp_3T_Memvar_Set $$
CREATE PROCEDURE Sp_3T_Memvar_Set(
    IN ps_VarName   VARCHAR(64),
    IN ps_VarValue  VARCHAR(254))
BEGIN
    INSERT INTO `3T_Memvar` (Name, Value) VALUES (ps_VarName, ps_VarValue)
        ON DUPLICATE KEY UPDATE Value = VALUES(Value);
END $$

-- NorvaVel.SetMemvar(name, value) and SetMemvar(name, value, valueE): the English value is kept when the
-- caller passes none.
DROP PROCEDURE IF EXISTS Sp_3T_Memvar_Set_Efield $$
CREATE PROCEDURE Sp_3T_Memvar_Set_Efield(
    IN ps_VarName    VARCHAR(64),
    IN ps_VarValue   VARCHAR(254),
    IN ps_VarValueE  VARCHAR(254))
BEGIN
    INSERT INTO `3T_Memvar` (Name, Value, ValueE) VALUES (ps_VarName, ps_VarValue, COALESCE(ps_VarValueE, ''))
        ON DUPLICATE KEY UPDATE Value = VALUES(Value), ValueE = COALESCE(ps_VarValueE, ValueE);
END $$

DELIMITER ;

-- NorvaVel database, MariaDB form: the database backup of FormBackupDatabase (NorvaVel.Backup).
-- T-SQL's BACKUP DATABASE d TO DISK = f has no MariaDB statement: it is written
-- SET @backup_database = d, @backup_disk = f, and the SQL Server stand-in writes the dump after the call.
SET NAMES utf8mb4;

DELIMITER $$

-- NorvaVel.Backup: backs database @ps_DatabaseName up into folder @ps_FolderName, as <database>_<date and
-- time>.bak, and gives that file's path back in @ps_FolderName.
DROP PROCEDURE IF EXISTS Sp_3T_Backup $$
CREATE PROCEDURE Sp_3T_Backup(
    IN    ps_DatabaseName VARCHAR(128),
    INOUT ps_FolderName   VARCHAR(254))
BEGIN
    SET ps_FolderName = CONCAT(TRIM(TRAILING '/' FROM ps_FolderName), '/', ps_DatabaseName, '_',
                               DATE_FORMAT(NOW(), '%Y%m%d_%H%i%s'), '.bak');
    SET @backup_database = ps_DatabaseName, @backup_disk = ps_FolderName;
END $$

DELIMITER ;

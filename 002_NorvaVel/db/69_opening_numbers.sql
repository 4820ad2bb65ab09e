-- NorvaVel database, MariaDB form: the running number the opening-balance editors give a new row
-- (NorvaVel.Cong_So_Tt, called by FormCDKTEditor, FormCDKHOEditor and the other opening editors).
-- Loaded after 01-16 by stubs/SqlServer/start.sh. Every statement can run again.

-- The last number handed out, one row a company.
CREATE TABLE IF NOT EXISTS `3T_Cong_So_Tt` (
    Ma_Dvcs  VARCHAR(8)  NOT NULL PRIMARY KEY,
    So_Tt    BIGINT      NOT NULL DEFAULT 0
);

-- Company C001 numbers on from 1000, past the keys of the seeded opening rows (65-67), since
-- FormCDKTEditor saves a new row under the number it is given.
INSERT INTO `3T_Cong_So_Tt` (Ma_Dvcs, So_Tt) VALUES ('C001', 1000)
    ON DUPLICATE KEY UPDATE So_Tt = GREATEST(So_Tt, 1000);

DELIMITER $$

-- NorvaVel.Cong_So_Tt: the next number of company @ps_Ma_Dvcs, as text (at most 20 characters).
DROP PROCEDURE IF EXISTS Sp_3T_Cong_So_Tt $$
CREATE PROCEDURE Sp_3T_Cong_So_Tt(
    IN  ps_Ma_Dvcs  VARCHAR(8),
    OUT ps_Result   VARCHAR(20))
BEGIN
    INSERT INTO `3T_Cong_So_Tt` (Ma_Dvcs, So_Tt) VALUES (COALESCE(ps_Ma_Dvcs, ''), 1)
        ON DUPLICATE KEY UPDATE So_Tt = So_Tt + 1;
    SET ps_Result = (SELECT CAST(c.So_Tt AS CHAR) FROM `3T_Cong_So_Tt` c WHERE c.Ma_Dvcs = COALESCE(ps_Ma_Dvcs, ''));
END $$

DELIMITER ;

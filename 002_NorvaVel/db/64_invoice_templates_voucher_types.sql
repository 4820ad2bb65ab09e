-- NorvaVel database, MariaDB form: the voucher-type list's delete (FormDmCtLister's LocalTableName
-- DataDmCt; NorvaVel.Delete). The list and its seed are in 40. The invoice-template list (FormDmTbLister)
-- and the data-type variables (FormPMMemvars) stop on hidden strings in their InitializeComponent, so
-- their procedures are not here. Every statement can run again on a loaded database.
SET NAMES utf8mb4;

DELIMITER $$

-- Voucher type @po_KeyCode (its code Ma_Ct, or its Stt) leaves the list unless a voucher uses it
-- (accounting 41, stock 50, warehouse 51, internal 53). RETURN 1 when deleted, 0 when in use.
DROP PROCEDURE IF EXISTS DataDmCt_Delete $$
CREATE PROCEDURE DataDmCt_Delete(IN po_KeyCode VARCHAR(32))
BEGIN
    DECLARE v_Code VARCHAR(32);
    SELECT MAX(c.Ma_Ct) INTO v_Code FROM dm_ct c WHERE c.Ma_Ct = po_KeyCode OR CAST(c.Stt AS CHAR) = po_KeyCode;
    IF EXISTS (SELECT 1 FROM ETransaction e WHERE e.InvoiceCode = v_Code)
       OR EXISTS (SELECT 1 FROM ct_nx m WHERE m.Ma_Ct = v_Code)
       OR EXISTS (SELECT 1 FROM ct_kho m WHERE m.InvoiceCode = v_Code)
       OR EXISTS (SELECT 1 FROM ct_nb m WHERE m.InvoiceCode = v_Code) THEN
        SET @return_value = 0;
    ELSE
        DELETE FROM dm_ct WHERE Ma_Ct = v_Code;
        SET @return_value = 1;
    END IF;
END $$

DELIMITER ;

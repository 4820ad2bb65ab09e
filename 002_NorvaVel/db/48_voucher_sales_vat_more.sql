-- NorvaVel database, MariaDB form: more of the sales invoices (moving them to another company,
-- the references of an invoice, the steps of its e-invoice, the invoices a new one is made from)
-- and of the VAT invoice register (numbering by template, posting to the ledger, the signed
-- invoice's XML), and the partner editor's tax-code check. Loaded after 40-47. Every statement can
-- run again on a loaded database.
SET NAMES utf8mb4;

-- Who did which step of an invoice's e-invoice, and when (Step: Complete, Sign, Verify, PostToGL,
-- DeletedComplete, DeletedSign, DeletedVerify).
CREATE TABLE IF NOT EXISTS Invoice_Audit (
    Id            BIGINT       NOT NULL AUTO_INCREMENT PRIMARY KEY,
    InvoiceOrder  VARCHAR(40)  NOT NULL,
    Step          VARCHAR(32)  NOT NULL,
    UserName      VARCHAR(32)  NULL,
    DoneAt        DATETIME     NOT NULL DEFAULT CURRENT_TIMESTAMP,
    KEY IX_Invoice_Audit (InvoiceOrder, Step)
);

-- The XML of a register invoice as sent to or signed by the e-invoice provider.
CREATE TABLE IF NOT EXISTS GTKH_Xml (
    InvoiceOrder  VARCHAR(40)  NOT NULL PRIMARY KEY,
    Ma_Nvu        VARCHAR(32)  NULL,
    Xml           LONGTEXT     NULL,
    Sign          VARCHAR(254) NULL,
    UserName      VARCHAR(32)  NULL,
    SavedAt       DATETIME     NOT NULL DEFAULT CURRENT_TIMESTAMP
);

DELIMITER $$

-- CTBHDataAccess.Move (FormCTBHLister.OnMove): gives the invoice @ps_InvoiceOrder (or, when none
-- is sent, every invoice of code @ps_Ma_Ct dated in the range) of company @ps_Ma_Dvcs1 to company
-- @ps_Ma_Dvcs2. Locked invoices stay.
DROP PROCEDURE IF EXISTS spCTBH_Move $$
CREATE PROCEDURE spCTBH_Move(
    IN ps_Ma_Dvcs1     VARCHAR(8),
    IN ps_Ma_Dvcs2     VARCHAR(8),
    IN ps_InvoiceOrder VARCHAR(40),
    IN ps_Ma_Ct        VARCHAR(32),
    IN pd_Ngay_Ct1     DATETIME,
    IN pd_Ngay_Ct2     DATETIME)
BEGIN
    UPDATE CTBH b SET b.Subsidiary = ps_Ma_Dvcs2, b.Ma_Dvcs = ps_Ma_Dvcs2
     WHERE COALESCE(b.Subsidiary, ps_Ma_Dvcs1) = ps_Ma_Dvcs1 AND NOT b.Locked
       AND (CASE WHEN NULLIF(ps_InvoiceOrder, '') IS NOT NULL THEN b.InvoiceOrder = ps_InvoiceOrder
                 ELSE b.InvoiceCode = ps_Ma_Ct
                      AND (pd_Ngay_Ct1 IS NULL OR b.Ngay_Ct >= pd_Ngay_Ct1)
                      AND (pd_Ngay_Ct2 IS NULL OR b.Ngay_Ct < DATE_ADD(DATE(pd_Ngay_Ct2), INTERVAL 1 DAY)) END);
END $$

-- CTBHDataAccess.ReferenceTableGet (FormCTBHLister, the invoice's function menu): the VAT register
-- invoices made from the sales invoice (Document_Code 'G' opens FormCTGTGTLister, so
-- EZInstance.CharTransaction must be 'G' for them) and the sales invoices the register invoice was
-- made from ('B'): Ngay_Ct, So_Ct, Invoice_Serial, Document_Code, Branches_Code (four characters),
-- Invoice_Order (twenty).
DROP PROCEDURE IF EXISTS spCTBH_ReferenceGet $$
CREATE PROCEDURE spCTBH_ReferenceGet(IN ps_InvoiceOrder VARCHAR(40))
BEGIN
    SELECT g.Ngay_Ct, g.So_Ct, COALESCE(g.InvoiceSeri, '') AS Invoice_Serial, 'G' AS Document_Code,
           RPAD(COALESCE(g.Subsidiary, ''), 4, ' ') AS Branches_Code, RPAD(g.InvoiceOrder, 20, ' ') AS Invoice_Order
      FROM GTKH g WHERE g.Stt_Rec_Nx = ps_InvoiceOrder AND g.Ngay_Ct IS NOT NULL
    UNION ALL
    SELECT b.Ngay_Ct, b.So_Ct, COALESCE(b.So_Seri, ''), 'B', RPAD(COALESCE(b.Subsidiary, ''), 4, ' '), RPAD(b.InvoiceOrder, 20, ' ')
      FROM GTKH g JOIN CTBH b ON b.InvoiceOrder = g.Stt_Rec_Nx
     WHERE g.InvoiceOrder = ps_InvoiceOrder AND b.Ngay_Ct IS NOT NULL
     ORDER BY 1, 2;
END $$

-- The steps of an invoice's e-invoice for CTBHDataAccess.Supervisor and
-- CTGTGTDataAccess.Supervisor (FormCTGTGTSupervisor): created by whom and when (the invoice's
-- first saved state), then the latest of each step.
DROP PROCEDURE IF EXISTS invoice_audit_get $$
CREATE PROCEDURE invoice_audit_get(
    IN ps_InvoiceOrder VARCHAR(40), IN ps_Step VARCHAR(32), OUT ps_By VARCHAR(32), OUT pd_At DATETIME)
BEGIN
    SET ps_By = NULL, pd_At = NULL;
    SELECT a.UserName, a.DoneAt INTO ps_By, pd_At FROM Invoice_Audit a
     WHERE a.InvoiceOrder = ps_InvoiceOrder AND a.Step = ps_Step ORDER BY a.DoneAt DESC, a.Id DESC LIMIT 1;
END $$

DROP PROCEDURE IF EXISTS spCTBH_SupervisorGet $$
CREATE PROCEDURE spCTBH_SupervisorGet(
    IN ps_InvoiceOrder VARCHAR(40),
    OUT ps_CreateBy VARCHAR(32), OUT pd_CreateAt DATETIME, OUT ps_CompleteBy VARCHAR(32), OUT pd_CompleteAt DATETIME,
    OUT ps_SignBy VARCHAR(32), OUT pd_SignAt DATETIME, OUT ps_VerifyBy VARCHAR(32), OUT pd_VerifyAt DATETIME,
    OUT ps_PostToGLBy VARCHAR(32), OUT pd_PostToGLAt DATETIME, OUT ps_DeletedCompleteBy VARCHAR(32),
    OUT pd_DeletedCompleteAt DATETIME, OUT ps_DeletedSignBy VARCHAR(32), OUT pd_DeletedSignAt DATETIME,
    OUT ps_DeletedVerifyBy VARCHAR(32), OUT pd_DeletedVerifyAt DATETIME)
BEGIN
    SET ps_CreateBy = NULL, pd_CreateAt = NULL;
    SELECT x.UserName, x.At INTO ps_CreateBy, pd_CreateAt FROM (
        SELECT l.UserName, l.LoggedAt AS At FROM CTBH_Log l WHERE l.InvoiceOrder = ps_InvoiceOrder
        UNION ALL
        SELECT h.UserName, h.SavedAt FROM GTKH_History h WHERE h.InvoiceOrder = ps_InvoiceOrder) x
     ORDER BY x.At LIMIT 1;
    CALL invoice_audit_get(ps_InvoiceOrder, 'Complete', ps_CompleteBy, pd_CompleteAt);
    CALL invoice_audit_get(ps_InvoiceOrder, 'Sign', ps_SignBy, pd_SignAt);
    CALL invoice_audit_get(ps_InvoiceOrder, 'Verify', ps_VerifyBy, pd_VerifyAt);
    CALL invoice_audit_get(ps_InvoiceOrder, 'PostToGL', ps_PostToGLBy, pd_PostToGLAt);
    CALL invoice_audit_get(ps_InvoiceOrder, 'DeletedComplete', ps_DeletedCompleteBy, pd_DeletedCompleteAt);
    CALL invoice_audit_get(ps_InvoiceOrder, 'DeletedSign', ps_DeletedSignBy, pd_DeletedSignAt);
    CALL invoice_audit_get(ps_InvoiceOrder, 'DeletedVerify', ps_DeletedVerifyBy, pd_DeletedVerifyAt);
END $$

DROP PROCEDURE IF EXISTS spGTKH_Audit_History_InvoiceOrder_Selete $$
CREATE PROCEDURE spGTKH_Audit_History_InvoiceOrder_Selete(
    IN ps_InvoiceOrder VARCHAR(40),
    OUT CreateBy VARCHAR(32), OUT CreateAt DATETIME, OUT CompleteBy VARCHAR(32), OUT CompleteAt DATETIME,
    OUT SignBy VARCHAR(32), OUT SignAt DATETIME, OUT VerifyBy VARCHAR(32), OUT VerifyAt DATETIME,
    OUT PostToGLBy VARCHAR(32), OUT PostToGLAt DATETIME, OUT DeletedCompleteBy VARCHAR(32),
    OUT DeletedCompleteAt DATETIME, OUT DeletedSignBy VARCHAR(32), OUT DeletedSignAt DATETIME,
    OUT DeletedVerifyBy VARCHAR(32), OUT DeletedVerifyAt DATETIME)
BEGIN
    CALL spCTBH_SupervisorGet(ps_InvoiceOrder, CreateBy, CreateAt, CompleteBy, CompleteAt, SignBy, SignAt,
        VerifyBy, VerifyAt, PostToGLBy, PostToGLAt, DeletedCompleteBy, DeletedCompleteAt, DeletedSignBy,
        DeletedSignAt, DeletedVerifyBy, DeletedVerifyAt);
END $$

-- CTBHDataAccess.GetMasterSales (FormCTBHF4Editor, the invoices a new one can be made from): the
-- company's posted sales invoices of the customer (any, when none is sent) dated in the range, or
-- up to @pd_Ngay_Ct; the first time only those no other invoice was made from yet.
DROP PROCEDURE IF EXISTS spCTBH_GetMasterSales $$
CREATE PROCEDURE spCTBH_GetMasterSales(
    IN pb_FirstTime  BOOLEAN,
    IN ps_Subsidiary VARCHAR(8),
    IN ps_ParentKey  VARCHAR(40),
    IN pd_Ngay_Ct    DATETIME,
    IN pd_Ngay_Ct1   DATETIME,
    IN pd_Ngay_Ct2   DATETIME,
    IN ps_Ma_Dt      VARCHAR(32))
BEGIN
    SELECT v.*, FALSE AS Selected FROM CTBH_View v
     WHERE v.InvoiceOrder <> COALESCE(ps_ParentKey, '') AND v.Posted = 1
       AND (NULLIF(ps_Subsidiary, '') IS NULL OR COALESCE(v.Subsidiary, ps_Subsidiary) = ps_Subsidiary)
       AND (NULLIF(ps_Ma_Dt, '') IS NULL OR v.Ma_Dt = ps_Ma_Dt)
       AND (pd_Ngay_Ct1 IS NULL OR v.Ngay_Ct >= pd_Ngay_Ct1)
       AND v.Ngay_Ct < DATE_ADD(DATE(COALESCE(pd_Ngay_Ct2, pd_Ngay_Ct, NOW())), INTERVAL 1 DAY)
       AND NOT (COALESCE(pb_FirstTime, FALSE) AND EXISTS (SELECT 1 FROM CTBH b WHERE b.Ma_Ct = v.InvoiceOrder))
     ORDER BY v.Ngay_Ct, v.So_Ct;
END $$

-- CTBHDataAccess.GetDetailSales: the lines of the invoice @ps_InvoiceOrder a new one is made from.
DROP PROCEDURE IF EXISTS spPLACC_NewTransactionGet $$
CREATE PROCEDURE spPLACC_NewTransactionGet(IN ps_InvoiceOrder VARCHAR(40), IN ps_ParentKey VARCHAR(40))
BEGIN
    CALL spCTBH_DChungTuGet(ps_InvoiceOrder);
END $$

-- CTGTGTDataAccess.Cong_So_Ct0 (FormCTGTGTEditor, numbering by template): the next number of the
-- company's register invoices of the code and template @ps_Ma_Tb, seven digits, and the template's
-- latest serial; @pi_MaxRows and @pi_PrintedType come back as sent (0 when not sent).
DROP PROCEDURE IF EXISTS spGTKH_GTTB_Cong_So_Ct $$
CREATE PROCEDURE spGTKH_GTTB_Cong_So_Ct(
    IN    ps_Subsidiary  VARCHAR(8),
    IN    ps_InvoiceCode VARCHAR(32),
    IN    ps_Ma_Tb       VARCHAR(32),
    INOUT ps_So_Ct       VARCHAR(20),
    INOUT ps_So_Seri     VARCHAR(20),
    INOUT pi_MaxRows     INT,
    INOUT pi_PrintedType INT)
BEGIN
    SELECT LPAD(COALESCE(MAX(CAST(g.So_Ct AS UNSIGNED)), 0) + 1, 7, '0') INTO ps_So_Ct
      FROM GTKH g
     WHERE g.InvoiceCode = ps_InvoiceCode AND g.Subsidiary <=> ps_Subsidiary AND g.Ma_Tb <=> ps_Ma_Tb
       AND g.So_Ct REGEXP '^[0-9]+$';
    SELECT COALESCE((SELECT g.InvoiceSeri FROM GTKH g
                      WHERE g.InvoiceCode = ps_InvoiceCode AND g.Subsidiary <=> ps_Subsidiary AND g.Ma_Tb <=> ps_Ma_Tb
                      ORDER BY g.Ngay_Ct DESC, g.So_Ct DESC LIMIT 1), ps_So_Seri) INTO ps_So_Seri;
    SET pi_MaxRows = COALESCE(pi_MaxRows, 0), pi_PrintedType = COALESCE(pi_PrintedType, 0);
END $$

-- CTGTGTDataAccess.NumberExisted0: whether another register invoice of the company, code,
-- template and serial has the number.
DROP PROCEDURE IF EXISTS spGTKH_GTTB_NumberExisted $$
CREATE PROCEDURE spGTKH_GTTB_NumberExisted(
    IN  ps_Subsidiary   VARCHAR(8),
    IN  pb_CheckNewRow  BOOLEAN,
    IN  ps_InvoiceOrder VARCHAR(40),
    IN  ps_InvoiceCode  VARCHAR(32),
    IN  ps_Ma_Tb        VARCHAR(32),
    IN  ps_So_Ct0       VARCHAR(20),
    IN  ps_So_Seri0     VARCHAR(20),
    OUT isExisted       BOOLEAN)
BEGIN
    SET isExisted = EXISTS (SELECT 1 FROM GTKH g
        WHERE g.InvoiceCode = ps_InvoiceCode AND g.So_Ct = ps_So_Ct0 AND g.Subsidiary <=> ps_Subsidiary
          AND g.Ma_Tb <=> ps_Ma_Tb AND g.InvoiceSeri <=> ps_So_Seri0
          AND (pb_CheckNewRow OR NOT (g.InvoiceOrder <=> ps_InvoiceOrder)));
END $$

-- CTGTGTDataAccess.PostToGL (FormCTGTGTLister, the e-invoice's post to the ledger): posts the
-- invoice and notes who did it. ReturnValue 1 posted, 0 the invoice is not there or is locked.
DROP PROCEDURE IF EXISTS spGTKH_PostToGL3 $$
CREATE PROCEDURE spGTKH_PostToGL3(IN ps_InvoiceOrder VARCHAR(40), IN ps_UserName VARCHAR(32))
BEGIN
    UPDATE GTKH SET Posted = 1 WHERE InvoiceOrder = ps_InvoiceOrder AND NOT Locked;
    IF ROW_COUNT() > 0 OR EXISTS (SELECT 1 FROM GTKH WHERE InvoiceOrder = ps_InvoiceOrder AND Posted = 1 AND NOT Locked) THEN
        INSERT INTO Invoice_Audit (InvoiceOrder, Step, UserName) VALUES (ps_InvoiceOrder, 'PostToGL', ps_UserName);
        SET @return_value = 1;
    ELSE
        SET @return_value = 0;
    END IF;
END $$

-- CTGTGTDataAccess.Xml_Save (FormCTGTGTLister, after the provider's answer): keeps the invoice's
-- XML and signature and sets its e-invoice state (@pi_InvoicePosted: 9 sent, 5 signed, 11
-- cleared). ReturnValue 1 saved, 0 no such invoice.
DROP PROCEDURE IF EXISTS spGTKH_Xml_Save $$
CREATE PROCEDURE spGTKH_Xml_Save(
    IN ma_Nvu            VARCHAR(32),
    IN ps_InvoiceOrder   VARCHAR(40),
    IN pi_InvoicePosted  INT,
    IN pv_XML            LONGTEXT,
    IN ps_Sign           VARCHAR(254),
    IN ps_UserName       VARCHAR(32))
BEGIN
    UPDATE GTKH SET InvoicePosted = pi_InvoicePosted, InvoiceSigns = COALESCE(ps_Sign, InvoiceSigns)
     WHERE InvoiceOrder = ps_InvoiceOrder;
    IF EXISTS (SELECT 1 FROM GTKH WHERE InvoiceOrder = ps_InvoiceOrder) THEN
        IF pv_XML IS NOT NULL THEN
            REPLACE INTO GTKH_Xml (InvoiceOrder, Ma_Nvu, Xml, Sign, UserName) VALUES (ps_InvoiceOrder, ma_Nvu, pv_XML, ps_Sign, ps_UserName);
        END IF;
        INSERT INTO Invoice_Audit (InvoiceOrder, Step, UserName)
        VALUES (ps_InvoiceOrder, CASE pi_InvoicePosted WHEN 5 THEN 'Sign' WHEN 11 THEN 'DeletedComplete' ELSE 'Complete' END, ps_UserName);
        SET @return_value = 1;
    ELSE
        SET @return_value = 0;
    END IF;
END $$

-- CTVATDataAccess.GetInvalidTaxCodeTable (FormDmDtEditor, a tax number entered): the register
-- invoices already made out to that tax number, under FormTaxCodeList's names (TaxCodeID the
-- invoice number, TaxCodeValue the tax number, TaxCodeUrl the buyer, TaxCodeUrlOfficer the
-- address, TaxCodeEmail); dated up to @InvoiceDate when sent. None: the number is free.
DROP PROCEDURE IF EXISTS aspk_CTVAT_CheckMST $$
CREATE PROCEDURE aspk_CTVAT_CheckMST(IN TaxCode VARCHAR(32), IN InvoiceDate DATETIME)
BEGIN
    SELECT g.So_Ct AS TaxCodeID, g.Ma_So_Thue_DN AS TaxCodeValue, g.Object_Name AS TaxCodeUrl,
           g.Object_Address AS TaxCodeUrlOfficer, g.Email AS TaxCodeEmail, '' AS TaxCodeUrlOfficerTraCuu
      FROM GTKH g
     WHERE NULLIF(TaxCode, '') IS NOT NULL AND g.Ma_So_Thue_DN = TaxCode
       AND (InvoiceDate IS NULL OR g.Ngay_Ct <= InvoiceDate)
     ORDER BY g.Ngay_Ct, g.So_Ct;
END $$

DELIMITER ;

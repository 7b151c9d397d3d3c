-- The permissions of the configured work area with the employee's name (LH_<work area>_PERSON);
-- run again for each work area chosen.
CREATE OR ALTER VIEW [dbo].[KVKK_VIEW_IZINKAYITLARI] AS
SELECT IZ.*, P.NAME + ' ' + P.SURNAME AS ADISOYADI
FROM KVKK_IZINKAYITLARI IZ
	INNER JOIN LH_$V(Firm)_PERSON P ON P.LREF = IZ.OZLUKID
WHERE IZ.WORKAREA = '$V(Firm)'

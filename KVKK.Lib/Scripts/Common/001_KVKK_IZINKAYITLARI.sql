-- The employees' personal-data permissions, one row per employee (OZLUKID), field of the
-- catalogue (ModelId) and, for Payroll, work area (its three-digit number).
CREATE TABLE [dbo].[KVKK_IZINKAYITLARI](
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[OZLUKID] [int] NOT NULL,
	[ModelId] [int] NOT NULL,
	[WORKAREA] [varchar](10) NOT NULL,
	[IZINVARMI] [bit] NOT NULL,
	[IZINBASTAR] [datetime] NOT NULL,
	[IZINBITTAR] [datetime] NULL,
	[IZINIPTALTAR] [datetime] NULL,
	[ACIKLAMA] [nvarchar](500) NULL,
	[ISLEMYAPAN] [nvarchar](100) NOT NULL,
	[ISLEMTARIHI] [datetime] NOT NULL,
	[KAYITYAPAN] [nvarchar](100) NOT NULL,
	[KAYITTARIHI] [datetime] NOT NULL,
	[ANONIMLESTIMI] [bit] NOT NULL DEFAULT 0,
	[ANONIMLESMETARIHI] [datetime] NULL,
	[ANONIMLESTIREN] [nvarchar](100) NULL,
	CONSTRAINT [PK_KVKK_IZINKAYITLARI] PRIMARY KEY ([ID])
)

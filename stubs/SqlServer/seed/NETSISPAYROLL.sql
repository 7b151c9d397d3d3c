-- Stands in for the payroll host's own tables (the product without work areas) on Microsoft SQL Server:
-- the tables the program reads, a few rows each. Run once when the NETSISPAYROLL database is created.
CREATE TABLE [dbo].[TBLISLETMELER](
    [ISLETME_KODU] [smallint] NOT NULL PRIMARY KEY,
    [ADI] [varchar](50) NULL
)
GO
INSERT INTO [dbo].[TBLISLETMELER] (ISLETME_KODU, ADI) VALUES (-1, N'Tanımsız'), (0, N'Genel'), (1, N'Merkez İşletme'), (2, N'Ankara İşletme')
GO
CREATE TABLE [dbo].[TBLSIRKET](
    [ISLETME_KODU] [smallint] NOT NULL,
    [ISYERI] [smallint] NOT NULL,
    [ADI] [varchar](50) NULL,
    PRIMARY KEY ([ISLETME_KODU], [ISYERI])
)
GO
INSERT INTO [dbo].[TBLSIRKET] (ISLETME_KODU, ISYERI, ADI) VALUES (1, 1, N'Merkez'), (1, 2, N'Fabrika'), (2, 3, N'Ankara Şube')
GO
CREATE TABLE [dbo].[TBLOZLUK](
    [OZLUKID] [int] NOT NULL PRIMARY KEY,
    [ISLETME_KODU] [smallint] NOT NULL,
    [ADI] [varchar](30) NULL,
    [SOYADI] [varchar](30) NULL,
    [HITAP] [varchar](10) NULL,
    [CINSIYET] [char](1) NULL,
    [MEDENIHAL] [char](1) NULL,
    [AKTIF] [char](1) NULL
)
GO
INSERT INTO [dbo].[TBLOZLUK] (OZLUKID, ISLETME_KODU, ADI, SOYADI, HITAP, CINSIYET, MEDENIHAL, AKTIF) VALUES
    (1, 1, N'Ahmet', N'Yılmaz', N'Bay', 'E', 'E', 'E'),
    (2, 1, N'Ayşe', N'Kaya', N'Bayan', 'K', 'B', 'H'),
    (3, 2, N'Mehmet', N'Öztürk', N'Bay', 'E', 'B', NULL)
GO
CREATE TABLE [dbo].[TBLSICIL](
    [SICILNO] [varchar](15) NOT NULL PRIMARY KEY,
    [OZLUKID] [int] NOT NULL,
    [ISYERI] [smallint] NOT NULL,
    [GIRISTAR] [datetime] NULL,
    [CIKISTAR] [datetime] NULL,
    [AYRILIS_KODU] [varchar](3) NULL,
    [AYRILIS_NEDENI] [varchar](50) NULL,
    [IND_DILEK] [varchar](50) NULL
)
GO
INSERT INTO [dbo].[TBLSICIL] (SICILNO, OZLUKID, ISYERI, GIRISTAR, CIKISTAR, AYRILIS_KODU, AYRILIS_NEDENI) VALUES
    ('S001', 1, 1, '2015-03-01', '2018-06-30', '01', N'Deneme süresi'),
    ('S002', 1, 2, '2018-07-01', NULL, NULL, NULL),
    ('S003', 2, 1, '2016-01-15', '2023-12-31', '03', N'İstifa'),
    ('S004', 3, 3, '2020-09-01', NULL, NULL, NULL)
GO

-- Stands in for the payroll host's own tables (the Payroll product, with work areas) on Microsoft
-- SQL Server: the tables the program reads, a few rows each. Run once when the PAYROLL database is created.
CREATE TABLE [dbo].[L_PERSONEL](
    [AREANR] [smallint] NOT NULL PRIMARY KEY,
    [NAME] [varchar](51) NULL,
    [DEFINED] [smallint] NOT NULL
)
GO
INSERT INTO [dbo].[L_PERSONEL] (AREANR, NAME, DEFINED) VALUES (1, N'Merkez Çalışma Alanı', 1), (2, N'Kullanılmayan Alan', 0)
GO
CREATE TABLE [dbo].[L_CAPIFIRM](
    [LOGICALREF] [int] IDENTITY(1,1) NOT NULL,
    [NR] [smallint] NOT NULL,
    [NAME] [varchar](51) NULL,
    CONSTRAINT [PK_L_CAPIFIRM] PRIMARY KEY ([LOGICALREF])
)
GO
INSERT INTO [dbo].[L_CAPIFIRM] (NR, NAME) VALUES (1, N'Örnek Sanayi A.Ş.'), (2, N'Deneme Ticaret Ltd.')
GO
CREATE TABLE [dbo].[L_CAPIDIV](
    [LOGICALREF] [int] IDENTITY(1,1) NOT NULL,
    [FIRMNR] [smallint] NOT NULL,
    [NR] [smallint] NOT NULL,
    [NAME] [varchar](51) NULL,
    CONSTRAINT [PK_L_CAPIDIV] PRIMARY KEY ([LOGICALREF])
)
GO
INSERT INTO [dbo].[L_CAPIDIV] (FIRMNR, NR, NAME) VALUES (1, 0, N'Merkez'), (1, 1, N'İstanbul Fabrika'), (2, 0, N'Deneme Merkez')
GO
CREATE TABLE [dbo].[LH_001_PERSON](
    [LREF] [int] IDENTITY(1,1) NOT NULL,
    [CODE] [varchar](25) NULL,
    [NAME] [varchar](51) NULL,
    [SURNAME] [varchar](51) NULL,
    [MIDNAME] [varchar](51) NULL,
    [TITLE] [varchar](51) NULL,
    [SEX] [smallint] NULL,
    [BIRTHDATE] [datetime] NULL,
    [FIRMNR] [smallint] NULL,
    [LOCNR] [smallint] NULL,
    [TYP] [smallint] NULL,
    [INDATE] [datetime] NULL,
    [OUTDATE] [datetime] NULL,
    CONSTRAINT [PK_LH_001_PERSON] PRIMARY KEY ([LREF])
)
GO
-- TYP 1: working, 2: left, 3: not listed (excluded by the queries)
INSERT INTO [dbo].[LH_001_PERSON] (CODE, NAME, SURNAME, MIDNAME, TITLE, SEX, BIRTHDATE, FIRMNR, LOCNR, TYP, INDATE, OUTDATE) VALUES
    ('P001', N'Ahmet', N'Yılmaz', NULL, N'Mühendis', 0, '1985-04-12', 1, 0, 1, '2015-03-01', NULL),
    ('P002', N'Ayşe', N'Kaya', N'Nur', N'Uzman', 1, '1990-11-03', 1, 1, 2, '2016-01-15', '2023-12-31'),
    ('P003', N'Mehmet', N'Öztürk', NULL, N'Tekniker', 0, '1978-07-21', 2, 0, 1, '2020-09-01', NULL),
    ('P004', N'Aday', N'Kayıt', NULL, NULL, 0, NULL, 1, 0, 3, NULL, NULL)
GO

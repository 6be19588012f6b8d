-- Stand-in for SQL Server: the host database "conto" that a new data file starts from (one batch, no GO).
-- The tables src/CheckPartnerTables.cs and src/SqlScripts/CreatePartnerTables.sql create are not here.
CREATE TABLE [dbo].[ContoUser](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[LoginName] [nvarchar](50) NOT NULL,
	[FullName] [nvarchar](100) NOT NULL,
	[Password] [nvarchar](100) NULL,
	[IsLocked] [bit] NOT NULL,
	[LoginTryCount] [int] NOT NULL,
	[ConfirmExit] [bit] NOT NULL,
	[Favorites] [nvarchar](max) NULL,
	[TaxYearId] [int] NULL,
 CONSTRAINT [pContoUser] PRIMARY KEY CLUSTERED ([Id] ASC)) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]
ALTER TABLE [dbo].[ContoUser] ADD  CONSTRAINT [dContoUserIsLocked]  DEFAULT ((0)) FOR [IsLocked]
ALTER TABLE [dbo].[ContoUser] ADD  CONSTRAINT [dContoUserLoginTryCount]  DEFAULT ((0)) FOR [LoginTryCount]
ALTER TABLE [dbo].[ContoUser] ADD  CONSTRAINT [dContoUserConfirmExit]  DEFAULT ((0)) FOR [ConfirmExit]
CREATE TABLE [dbo].[ContoUserFormSetting](
	[ContoUserId] [int] NOT NULL,
	[FormName] [nvarchar](100) NOT NULL,
	[Value] [nvarchar](max) NULL,
 CONSTRAINT [pContoUserFormSetting] PRIMARY KEY CLUSTERED ([ContoUserId] ASC, [FormName] ASC)) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]
ALTER TABLE [dbo].[ContoUserFormSetting]  WITH CHECK ADD  CONSTRAINT [fContoUserFormSettingContoUser] FOREIGN KEY([ContoUserId])
REFERENCES [dbo].[ContoUser] ([Id])
ON DELETE CASCADE
CREATE TABLE [dbo].[ClicxoftDatabaseRevison](
	[ProductId] [int] NOT NULL,
	[Revision] [int] NOT NULL,
 CONSTRAINT [pClicxoftDatabaseRevison] PRIMARY KEY CLUSTERED ([ProductId] ASC)) ON [PRIMARY]
CREATE TABLE [dbo].[ChangeLog](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[TableTypeId] [int] NOT NULL,
	[RecordId] [int] NOT NULL,
	[ContoUserId] [int] NOT NULL,
	[ChangeDate] [datetime] NOT NULL,
	[ColumnName] [nvarchar](100) NOT NULL,
	[OldValue] [nvarchar](max) NULL,
	[NewValue] [nvarchar](max) NULL,
 CONSTRAINT [pChangeLog] PRIMARY KEY CLUSTERED ([Id] ASC)) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]
CREATE TABLE [dbo].[PluginParam](
	[Id] [uniqueidentifier] NOT NULL,
	[Value] [nvarchar](max) NOT NULL,
 CONSTRAINT [pPluginParam] PRIMARY KEY CLUSTERED ([Id] ASC)) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]
CREATE TABLE [dbo].[Avatar](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[TableTypeId] [int] NOT NULL,
 CONSTRAINT [pAvatar] PRIMARY KEY CLUSTERED ([Id] ASC)) ON [PRIMARY]
CREATE TABLE [dbo].[Country](
	[Id] [nvarchar](3) NOT NULL,
	[Name] [nvarchar](100) NOT NULL,
	[AddressFormat] [nvarchar](100) NULL,
 CONSTRAINT [pCountry] PRIMARY KEY CLUSTERED ([Id] ASC)) ON [PRIMARY]
CREATE TABLE [dbo].[Zip](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[CountryId] [nvarchar](3) NOT NULL,
	[ZipCode] [nvarchar](10) NOT NULL,
	[Name] [nvarchar](50) NOT NULL,
 CONSTRAINT [pZip] PRIMARY KEY CLUSTERED ([Id] ASC)) ON [PRIMARY]
CREATE TABLE [dbo].[Payment](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[Name] [nvarchar](50) NOT NULL,
	[IsDefault] [bit] NOT NULL,
 CONSTRAINT [pPayment] PRIMARY KEY CLUSTERED ([Id] ASC)) ON [PRIMARY]
CREATE TABLE [dbo].[PriceType](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[Name] [nvarchar](50) NOT NULL,
	[IsDefault] [bit] NOT NULL,
 CONSTRAINT [pPriceType] PRIMARY KEY CLUSTERED ([Id] ASC)) ON [PRIMARY]
CREATE TABLE [dbo].[Channel](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[Name] [nvarchar](50) NOT NULL,
 CONSTRAINT [pChannel] PRIMARY KEY CLUSTERED ([Id] ASC)) ON [PRIMARY]
CREATE TABLE [dbo].[ClientNo](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[Name] [nvarchar](50) NOT NULL,
	[IsUnique] [bit] NOT NULL,
 CONSTRAINT [pClientNo] PRIMARY KEY CLUSTERED ([Id] ASC)) ON [PRIMARY]
CREATE TABLE [dbo].[Category](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[Name] [nvarchar](100) NOT NULL,
	[TableTypeId] [int] NOT NULL,
 CONSTRAINT [pCategory] PRIMARY KEY CLUSTERED ([Id] ASC)) ON [PRIMARY]
CREATE TABLE [dbo].[SystemDefault](
	[Id] [int] NOT NULL,
	[PartnerNameCheckingCharNumbers] [int] NULL,
	[PartnerNameCheckingFromBegin] [bit] NULL,
	[PartnerNameDifferenceIndex] [int] NULL,
	[VATNrClientNoId] [int] NULL,
	[EUVATNrClientNoId] [int] NULL,
	[GroupVATNrClientNoId] [int] NULL,
 CONSTRAINT [pSystemDefault] PRIMARY KEY CLUSTERED ([Id] ASC)) ON [PRIMARY]
CREATE TABLE [dbo].[Partner](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[Name] [nvarchar](100) NOT NULL,
	[AvatarId] [int] NOT NULL,
	[PaymentId] [int] NOT NULL,
	[PriceTypeId] [int] NOT NULL,
	[VatRegistated] [bit] NOT NULL,
	[timestamp] [timestamp] NOT NULL,
 CONSTRAINT [pPartner] PRIMARY KEY CLUSTERED ([Id] ASC)) ON [PRIMARY]
ALTER TABLE [dbo].[Partner]  WITH CHECK ADD  CONSTRAINT [fPartnerAvatar] FOREIGN KEY([AvatarId])
REFERENCES [dbo].[Avatar] ([Id])
ALTER TABLE [dbo].[Partner]  WITH CHECK ADD  CONSTRAINT [fPartnerPayment] FOREIGN KEY([PaymentId])
REFERENCES [dbo].[Payment] ([Id])
ALTER TABLE [dbo].[Partner]  WITH CHECK ADD  CONSTRAINT [fPartnerPriceType] FOREIGN KEY([PriceTypeId])
REFERENCES [dbo].[PriceType] ([Id])
ALTER TABLE [dbo].[Partner] ADD  CONSTRAINT [dPartnerVatRegistated]  DEFAULT ((0)) FOR [VatRegistated]
CREATE TABLE [dbo].[Department](
	[PartnerId] [int] NOT NULL,
	[Id] [int] NOT NULL,
	[Name] [nvarchar](100) NOT NULL,
	[LanguageId] [nvarchar](5) NULL,
	[RealAddrInherited] [bit] NOT NULL,
	[PostAddrInherited] [bit] NOT NULL,
	[PostAddrReal] [bit] NOT NULL,
	[RealCountryId] [nvarchar](3) NULL,
	[RealZip] [nvarchar](10) NULL,
	[RealRegion] [nvarchar](50) NULL,
	[RealCity] [nvarchar](50) NULL,
	[RealStreet] [nvarchar](100) NULL,
	[RealAddress] [nvarchar](250) NULL,
	[PostCountryId] [nvarchar](3) NULL,
	[PostZip] [nvarchar](10) NULL,
	[PostRegion] [nvarchar](50) NULL,
	[PostCity] [nvarchar](50) NULL,
	[PostStreet] [nvarchar](100) NULL,
	[PostAddress] [nvarchar](250) NULL,
 CONSTRAINT [pDepartment] PRIMARY KEY CLUSTERED ([PartnerId] ASC, [Id] ASC)) ON [PRIMARY]
ALTER TABLE [dbo].[Department]  WITH CHECK ADD  CONSTRAINT [fDepartmentPartner] FOREIGN KEY([PartnerId])
REFERENCES [dbo].[Partner] ([Id])
ON DELETE CASCADE
CREATE TABLE [dbo].[Contact](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[Name] [nvarchar](100) NOT NULL,
	[FileAs] [nvarchar](100) NULL,
	[LanguageId] [nvarchar](5) NULL,
	[Gender] [int] NULL,
	[AvatarId] [int] NULL,
 CONSTRAINT [pContact] PRIMARY KEY CLUSTERED ([Id] ASC)) ON [PRIMARY]
ALTER TABLE [dbo].[Contact]  WITH CHECK ADD  CONSTRAINT [fContactAvatar] FOREIGN KEY([AvatarId])
REFERENCES [dbo].[Avatar] ([Id])
CREATE TABLE [dbo].[DepartmentChannel](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[PartnerId] [int] NOT NULL,
	[DepartmentId] [int] NOT NULL,
	[ChannelId] [int] NOT NULL,
	[Value] [nvarchar](100) NOT NULL,
 CONSTRAINT [pDepartmentChannel] PRIMARY KEY CLUSTERED ([Id] ASC)) ON [PRIMARY]
ALTER TABLE [dbo].[DepartmentChannel]  WITH CHECK ADD  CONSTRAINT [fDepartmentChannelPartner] FOREIGN KEY([PartnerId])
REFERENCES [dbo].[Partner] ([Id])
ON DELETE CASCADE
ALTER TABLE [dbo].[DepartmentChannel]  WITH CHECK ADD  CONSTRAINT [fDepartmentChannelChannel] FOREIGN KEY([ChannelId])
REFERENCES [dbo].[Channel] ([Id])
CREATE TABLE [dbo].[ContactChannel](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[ContactId] [int] NOT NULL,
	[ChannelId] [int] NOT NULL,
	[Value] [nvarchar](100) NOT NULL,
 CONSTRAINT [pContactChannel] PRIMARY KEY CLUSTERED ([Id] ASC)) ON [PRIMARY]
ALTER TABLE [dbo].[ContactChannel]  WITH CHECK ADD  CONSTRAINT [fContactChannelContact] FOREIGN KEY([ContactId])
REFERENCES [dbo].[Contact] ([Id])
ON DELETE CASCADE
ALTER TABLE [dbo].[ContactChannel]  WITH CHECK ADD  CONSTRAINT [fContactChannelChannel] FOREIGN KEY([ChannelId])
REFERENCES [dbo].[Channel] ([Id])
CREATE TABLE [dbo].[DepartmentContact](
	[PartnerId] [int] NOT NULL,
	[DepartmentId] [int] NOT NULL,
	[ContactId] [int] NOT NULL,
	[Title] [nvarchar](100) NULL,
 CONSTRAINT [pDepartmentContact] PRIMARY KEY CLUSTERED ([PartnerId] ASC, [DepartmentId] ASC, [ContactId] ASC)) ON [PRIMARY]
ALTER TABLE [dbo].[DepartmentContact]  WITH CHECK ADD  CONSTRAINT [fDepartmentContactPartner] FOREIGN KEY([PartnerId])
REFERENCES [dbo].[Partner] ([Id])
ON DELETE CASCADE
ALTER TABLE [dbo].[DepartmentContact]  WITH CHECK ADD  CONSTRAINT [fDepartmentContactContact] FOREIGN KEY([ContactId])
REFERENCES [dbo].[Contact] ([Id])
ON DELETE CASCADE
CREATE TABLE [dbo].[PartnerClientNo](
	[PartnerId] [int] NOT NULL,
	[ClientNoId] [int] NOT NULL,
	[Value] [nvarchar](50) NOT NULL,
 CONSTRAINT [pPartnerClientNo] PRIMARY KEY CLUSTERED ([PartnerId] ASC, [ClientNoId] ASC)) ON [PRIMARY]
ALTER TABLE [dbo].[PartnerClientNo]  WITH CHECK ADD  CONSTRAINT [fPartnerClientNoPartner] FOREIGN KEY([PartnerId])
REFERENCES [dbo].[Partner] ([Id])
ON DELETE CASCADE
ALTER TABLE [dbo].[PartnerClientNo]  WITH CHECK ADD  CONSTRAINT [fPartnerClientNoClientNo] FOREIGN KEY([ClientNoId])
REFERENCES [dbo].[ClientNo] ([Id])
CREATE TABLE [dbo].[AvatarCategory](
	[AvatarId] [int] NOT NULL,
	[CategoryId] [int] NOT NULL,
 CONSTRAINT [pAvatarCategory] PRIMARY KEY CLUSTERED ([AvatarId] ASC, [CategoryId] ASC)) ON [PRIMARY]
ALTER TABLE [dbo].[AvatarCategory]  WITH CHECK ADD  CONSTRAINT [fAvatarCategoryAvatar] FOREIGN KEY([AvatarId])
REFERENCES [dbo].[Avatar] ([Id])
ON DELETE CASCADE
ALTER TABLE [dbo].[AvatarCategory]  WITH CHECK ADD  CONSTRAINT [fAvatarCategoryCategory] FOREIGN KEY([CategoryId])
REFERENCES [dbo].[Category] ([Id])
ON DELETE CASCADE
CREATE TABLE [dbo].[PartnerTodo](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[PartnerId] [int] NOT NULL,
	[ContoUserId] [int] NULL,
	[Todo] [nvarchar](250) NOT NULL,
	[DeadLine] [datetime] NOT NULL,
	[PeriodType] [int] NULL,
	[DayOfPeriod] [int] NULL,
	[IsClosed] [bit] NOT NULL,
	[Note] [nvarchar](max) NULL,
	[EventId] [int] NULL,
 CONSTRAINT [pPartnerTodo] PRIMARY KEY CLUSTERED ([Id] ASC)) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]
ALTER TABLE [dbo].[PartnerTodo]  WITH CHECK ADD  CONSTRAINT [fPartnerTodoPartner] FOREIGN KEY([PartnerId])
REFERENCES [dbo].[Partner] ([Id])
ON DELETE CASCADE
ALTER TABLE [dbo].[PartnerTodo]  WITH CHECK ADD  CONSTRAINT [fPartnerTodoContoUser] FOREIGN KEY([ContoUserId])
REFERENCES [dbo].[ContoUser] ([Id])
ALTER TABLE [dbo].[PartnerTodo] ADD  CONSTRAINT [dPartnerTodoIsClosed]  DEFAULT ((0)) FOR [IsClosed]
CREATE TABLE [dbo].[Contract](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[PartnerId] [int] NOT NULL,
	[AvatarId] [int] NULL,
	[VoucherNum] [nvarchar](50) NULL,
	[VoucherDate] [datetime] NULL,
	[Name] [nvarchar](100) NULL,
	[Subject] [nvarchar](250) NULL,
	[ResponsibleUserId] [int] NULL,
	[ProjectId] [int] NULL,
	[ProcessStatus] [int] NULL,
	[Note] [nvarchar](max) NULL,
 CONSTRAINT [pContract] PRIMARY KEY CLUSTERED ([Id] ASC)) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]
CREATE TABLE [dbo].[DebitManagement](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[PartnerId] [int] NOT NULL,
	[Identifier] [nvarchar](50) NULL,
	[Name] [nvarchar](100) NULL,
	[DebitAmount] [decimal](18, 2) NULL,
	[PaymentDeadline] [datetime] NULL,
	[StatusId] [int] NULL,
 CONSTRAINT [pDebitManagement] PRIMARY KEY CLUSTERED ([Id] ASC)) ON [PRIMARY]
CREATE TABLE [dbo].[XTask](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[PartnerId] [int] NOT NULL,
	[Name] [nvarchar](100) NULL,
	[VoucherNum] [nvarchar](50) NULL,
	[TaskName] [nvarchar](250) NULL,
	[PlanedDeadline] [datetime] NULL,
	[ProcessStatus] [int] NULL,
	[IsClosed] [bit] NOT NULL,
	[TypeId] [int] NULL,
 CONSTRAINT [pXTask] PRIMARY KEY CLUSTERED ([Id] ASC)) ON [PRIMARY]
ALTER TABLE [dbo].[XTask] ADD  CONSTRAINT [dXTaskIsClosed]  DEFAULT ((0)) FOR [IsClosed]
CREATE TABLE [dbo].[Invoice](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[PartnerId] [int] NOT NULL,
	[InvoiceFileId] [int] NULL,
	[InvoiceDate] [datetime] NULL,
	[VoucherNum] [nvarchar](50) NULL,
	[CurrencyId] [nvarchar](3) NULL,
	[PaymentId] [int] NULL,
	[Total] [decimal](18, 2) NULL,
	[PaidAmount] [decimal](18, 2) NULL,
	[RemainAmount] [decimal](18, 2) NULL,
 CONSTRAINT [pInvoice] PRIMARY KEY CLUSTERED ([Id] ASC)) ON [PRIMARY]
CREATE TABLE [dbo].[ServiceWorksheet](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[PartnerId] [int] NOT NULL,
	[VoucherDate] [datetime] NULL,
	[VoucherNum] [nvarchar](50) NULL,
	[ProductType] [nvarchar](100) NULL,
	[ProcessStatus] [int] NULL,
	[InvoiceId] [int] NULL,
 CONSTRAINT [pServiceWorksheet] PRIMARY KEY CLUSTERED ([Id] ASC)) ON [PRIMARY]
CREATE TABLE [dbo].[Registrar](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[PartnerId] [int] NOT NULL,
	[AvatarId] [int] NULL,
	[Reference] [nvarchar](50) NULL,
	[Direction] [int] NULL,
	[ReferNr] [nvarchar](50) NULL,
	[RegistrarTime] [datetime] NULL,
	[Subject] [nvarchar](250) NULL,
	[Note] [nvarchar](max) NULL,
 CONSTRAINT [pRegistrar] PRIMARY KEY CLUSTERED ([Id] ASC)) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]
CREATE TABLE [dbo].[Leasing](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[PartnerId] [int] NOT NULL,
	[ProjectDate] [datetime] NULL,
	[VoucherNum] [nvarchar](50) NULL,
	[Name] [nvarchar](100) NULL,
	[StartDate] [datetime] NULL,
	[EndDate] [datetime] NULL,
	[Note] [nvarchar](max) NULL,
 CONSTRAINT [pLeasing] PRIMARY KEY CLUSTERED ([Id] ASC)) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]
CREATE TABLE [dbo].[Sales](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[PartnerId] [int] NOT NULL,
	[VoucherNum] [nvarchar](50) NULL,
	[Date] [datetime] NULL,
	[Subject] [nvarchar](250) NULL,
	[Value] [decimal](18, 2) NULL,
	[Description] [nvarchar](max) NULL,
 CONSTRAINT [pSales] PRIMARY KEY CLUSTERED ([Id] ASC)) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]
-- Base rows of a new installation
INSERT INTO [dbo].[ContoUser] ([LoginName], [FullName], [Password], [IsLocked], [LoginTryCount], [ConfirmExit], [TaxYearId]) VALUES (N'cobra', N'Rendszergazda', N'cobra', 0, 0, 0, 1)
INSERT INTO [dbo].[ClicxoftDatabaseRevison] ([ProductId], [Revision]) VALUES (11, 1)
INSERT INTO [dbo].[Country] ([Id], [Name], [AddressFormat]) VALUES (N'HU', N'Magyarország', N'[CITY][NL][STREET][NL][ZIP]'), (N'AT', N'Ausztria', NULL)
INSERT INTO [dbo].[Zip] ([CountryId], [ZipCode], [Name]) VALUES (N'HU', N'1011', N'Budapest'), (N'HU', N'4024', N'Debrecen'), (N'HU', N'6720', N'Szeged')
INSERT INTO [dbo].[Payment] ([Name], [IsDefault]) VALUES (N'Átutalás', 1), (N'Készpénz', 0)
INSERT INTO [dbo].[PriceType] ([Name], [IsDefault]) VALUES (N'Listaár', 1), (N'Nagykereskedelmi ár', 0)
INSERT INTO [dbo].[Channel] ([Name]) VALUES (N'E-mail'), (N'Telefon'), (N'Mobil (SMS)'), (N'Honlap')
INSERT INTO [dbo].[ClientNo] ([Name], [IsUnique]) VALUES (N'Adószám', 1), (N'Közösségi adószám', 1), (N'Csoportos adószám', 0), (N'Vevőkód', 1)
INSERT INTO [dbo].[Category] ([Name], [TableTypeId]) VALUES (N'Vevő', 97), (N'Szállító', 97), (N'Érdeklődő', 97)
INSERT INTO [dbo].[SystemDefault] ([Id], [PartnerNameCheckingCharNumbers], [PartnerNameCheckingFromBegin], [PartnerNameDifferenceIndex], [VATNrClientNoId], [EUVATNrClientNoId], [GroupVATNrClientNoId]) VALUES (1, 3, 1, 0, 1, 2, 3)
-- CRM dialog: the receivable statuses, the invoice files, and the attachments and extra data of a record (by AvatarId)
CREATE TABLE [dbo].[DebitStatus](
	[Id] [int] NOT NULL,
	[Name] [nvarchar](50) NOT NULL,
 CONSTRAINT [pDebitStatus] PRIMARY KEY CLUSTERED ([Id] ASC)) ON [PRIMARY]
CREATE TABLE [dbo].[InvoiceFile](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[FileName] [nvarchar](260) NOT NULL,
 CONSTRAINT [pInvoiceFile] PRIMARY KEY CLUSTERED ([Id] ASC)) ON [PRIMARY]
CREATE TABLE [dbo].[Attachment](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[AvatarId] [int] NOT NULL,
	[FileName] [nvarchar](260) NOT NULL,
 CONSTRAINT [pAttachment] PRIMARY KEY CLUSTERED ([Id] ASC)) ON [PRIMARY]
ALTER TABLE [dbo].[Attachment]  WITH CHECK ADD  CONSTRAINT [fAttachmentAvatar] FOREIGN KEY([AvatarId])
REFERENCES [dbo].[Avatar] ([Id])
ON DELETE CASCADE
CREATE TABLE [dbo].[AvatarExtraData](
	[AvatarId] [int] NOT NULL,
	[Name] [nvarchar](100) NOT NULL,
	[Value] [nvarchar](max) NULL,
 CONSTRAINT [pAvatarExtraData] PRIMARY KEY CLUSTERED ([AvatarId] ASC, [Name] ASC)) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]
ALTER TABLE [dbo].[AvatarExtraData]  WITH CHECK ADD  CONSTRAINT [fAvatarExtraDataAvatar] FOREIGN KEY([AvatarId])
REFERENCES [dbo].[Avatar] ([Id])
ON DELETE CASCADE
INSERT INTO [dbo].[DebitStatus] ([Id], [Name]) VALUES (0, N'Nyitott'), (1, N'Felszólítva'), (2, N'Behajtás alatt'), (3, N'Rendezve')

/****** The program's own tables: events, their types and the to-do links. One batch, no GO. ******/
CREATE TABLE [dbo].[PartnerEventType](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[Name] [nvarchar](50) NOT NULL,
 CONSTRAINT [pPartnerEventType] PRIMARY KEY CLUSTERED ([Id] ASC)) ON [PRIMARY]
CREATE TABLE [dbo].[PartnerEvent](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[PartnerId] [int] NOT NULL,
	[EventDate] [datetime] NOT NULL,
	[Name] [nvarchar](100) NOT NULL,
	[TypeId] [int] NULL,
	[Description] [nvarchar](max) NULL,
	[ContoUserId] [int] NULL,
	[ContactId] [int] NULL,
 CONSTRAINT [pPartnerEvent] PRIMARY KEY CLUSTERED ([Id] ASC)) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]
ALTER TABLE [dbo].[PartnerEvent]  WITH CHECK ADD  CONSTRAINT [fPartnerEventPartner] FOREIGN KEY([PartnerId])
REFERENCES [dbo].[Partner] ([Id])
ALTER TABLE [dbo].[PartnerEvent]  WITH CHECK ADD  CONSTRAINT [fPartnerEventPartnerEventType] FOREIGN KEY([TypeId])
REFERENCES [dbo].[PartnerEventType] ([Id])
ALTER TABLE [dbo].[PartnerEvent]  WITH CHECK ADD  CONSTRAINT [fPartnerEventContoUser] FOREIGN KEY([ContoUserId])
REFERENCES [dbo].[ContoUser] ([Id])
ALTER TABLE [dbo].[PartnerEvent]  WITH CHECK ADD  CONSTRAINT [fPartnerEventContact] FOREIGN KEY([ContactId])
REFERENCES [dbo].[Contact] ([Id])
CREATE TABLE [dbo].[PartnerTodoEvent](
	[PartnerTodoId] [int] NOT NULL,
	[PartnerEventId] [int] NOT NULL,
 CONSTRAINT [pPartnerTodoEvent] PRIMARY KEY CLUSTERED ([PartnerTodoId] ASC, [PartnerEventId] ASC)) ON [PRIMARY]
ALTER TABLE [dbo].[PartnerTodoEvent]  WITH CHECK ADD  CONSTRAINT [fPartnerTodoEventPartnerTodo] FOREIGN KEY([PartnerTodoId])
REFERENCES [dbo].[PartnerTodo] ([Id])
ON DELETE CASCADE
ALTER TABLE [dbo].[PartnerTodoEvent]  WITH CHECK ADD  CONSTRAINT [fPartnerTodoEventPartnerEvent] FOREIGN KEY([PartnerEventId])
REFERENCES [dbo].[PartnerEvent] ([Id])
ON DELETE CASCADE
INSERT INTO [dbo].[PartnerEventType] ([Name]) VALUES (N'Telefonhívás'), (N'Személyes találkozó'), (N'E-mail'), (N'Levél')

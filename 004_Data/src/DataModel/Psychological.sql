-- 数据库结构: Psychological.DataModel 的每个表, 报告用的 pdf_lists, 以及字典与登录所需的最少数据。
CREATE TABLE [Patient] (
  [Id] nvarchar(50) NOT NULL PRIMARY KEY,
  [PatientNumber] nvarchar NULL,
  [PatientName] nvarchar NULL,
  [Sex] nvarchar NULL,
  [Birthday] datetime NOT NULL,
  [EvaluateDate] datetime NOT NULL,
  [RegistDate] datetime NOT NULL,
  [Birthplace] nvarchar NULL,
  [Address] nvarchar NULL,
  [Region] nvarchar NULL,
  [HospitalNumber] nvarchar NULL,
  [PostCode] nvarchar NULL,
  [ContactPhone] nvarchar NULL,
  [FillMan] nvarchar NULL,
  [Grade] nvarchar NULL,
  [SchoolName] nvarchar NULL,
  [Course] nvarchar NULL,
  [BedNumber] nvarchar NULL,
  [People] nvarchar NULL,
  [Marital] nvarchar NULL,
  [Education] nvarchar NULL,
  [Profession] nvarchar NULL,
  [Treatment] nvarchar NULL,
  [Source] nvarchar NULL,
  [Diagnosis] nvarchar NULL,
  [Cooperation] nvarchar NULL,
  [SchoolNature] nvarchar NULL,
  [FatherName] nvarchar NULL,
  [MatherName] nvarchar NULL,
  [FatherProfession] nvarchar NULL,
  [MatherProfession] nvarchar NULL,
  [FatherEducation] nvarchar NULL,
  [MatherEducation] nvarchar NULL,
  [FatherAge] int NULL,
  [MatherAge] int NULL,
  [jiuzhenkahao] nvarchar(50) NULL,
  [ks_num] nvarchar(50) NULL
);
CREATE TABLE [TestOfPatient] (
  [Id] nvarchar(50) NOT NULL PRIMARY KEY,
  [Patient] nvarchar NOT NULL,
  [QuestionCategory] nvarchar NOT NULL,
  [AnswerTimes] int NOT NULL,
  [IsFinished] bit NOT NULL,
  [Modified] datetime NOT NULL
);
CREATE TABLE [Question] (
  [Id] nvarchar(50) NOT NULL PRIMARY KEY,
  [QuestionCategory] nvarchar NOT NULL,
  [InternalId] nvarchar NULL,
  [ItemNo] nvarchar NULL,
  [QuestionName] nvarchar NULL,
  [ParentId] nvarchar NULL,
  [Serial] int NOT NULL
);
CREATE TABLE [QuestionChose] (
  [Id] nvarchar(50) NOT NULL PRIMARY KEY,
  [Question] nvarchar NOT NULL,
  [ChoseItem] nvarchar NULL,
  [ItemNo] nvarchar NULL,
  [Score] real NOT NULL,
  [SerialCode] int NOT NULL
);
CREATE TABLE [QuestionCategory] (
  [Id] nvarchar(50) NOT NULL PRIMARY KEY,
  [CategoryName] nvarchar NULL,
  [TestCode] nvarchar NULL,
  [IsChild] bit NOT NULL,
  [IsDisplay] bit NOT NULL,
  [ComplexOption] nvarchar NULL,
  [FormatFile] nvarchar NULL,
  [IsBatch] bit NOT NULL DEFAULT 0
);
CREATE TABLE [QuestionGroup] (
  [Id] nvarchar(50) NOT NULL PRIMARY KEY,
  [GroupName] nvarchar NULL,
  [QuestionCategory] nvarchar NULL
);
CREATE TABLE [TestFactor] (
  [Id] nvarchar(50) NOT NULL PRIMARY KEY,
  [QuestionCategory] nvarchar NOT NULL,
  [Factor] nvarchar NULL
);
CREATE TABLE [TestCategory] (
  [Id] nvarchar(50) NOT NULL PRIMARY KEY,
  [CategoryName] nvarchar NULL
);
CREATE TABLE [Terminal] (
  [Id] nvarchar(50) NOT NULL PRIMARY KEY,
  [TerminalName] nvarchar NULL,
  [Category] nvarchar NULL,
  [Status] nvarchar NULL,
  [IpAddress] nvarchar NULL,
  [Mac] nvarchar NULL,
  [Location] nvarchar NULL
);
CREATE TABLE [TerminalStatus] (
  [Id] nvarchar(50) NOT NULL PRIMARY KEY,
  [Status] nvarchar NULL
);
CREATE TABLE [TerminalCategory] (
  [CategoryCode] nvarchar(50) NOT NULL PRIMARY KEY,
  [CategoryName] nvarchar NULL
);
CREATE TABLE [UserInfo] (
  [UserId] nvarchar(50) NOT NULL PRIMARY KEY,
  [FullName] nvarchar NULL,
  [Password] nvarchar NULL,
  [UserType] nvarchar NULL,
  [Role] nvarchar NULL
);
CREATE TABLE [Role] (
  [Id] nvarchar(50) NOT NULL PRIMARY KEY,
  [RoleName] nvarchar NULL
);
CREATE TABLE [MenuInfo] (
  [Id] nvarchar(50) NOT NULL PRIMARY KEY,
  [MenuName] nvarchar NULL
);
CREATE TABLE [PropertySetting] (
  [Id] nvarchar(50) NOT NULL PRIMARY KEY,
  [Category] nvarchar NULL,
  [Name] nvarchar NULL,
  [UserId] nvarchar NULL,
  [Value] nvarchar NULL
);
CREATE TABLE [Sequence] (
  [Id] nvarchar(50) NOT NULL PRIMARY KEY,
  [Value] int NOT NULL
);
CREATE TABLE [Cooperation] (
  [Id] nvarchar(50) NOT NULL PRIMARY KEY,
  [CooperationName] nvarchar NULL
);
CREATE TABLE [Diagnosis] (
  [Id] nvarchar(50) NOT NULL PRIMARY KEY,
  [DiagnosisName] nvarchar NULL
);
CREATE TABLE [Education] (
  [Id] nvarchar(50) NOT NULL PRIMARY KEY,
  [EducationName] nvarchar NULL
);
CREATE TABLE [Marital] (
  [Id] nvarchar(50) NOT NULL PRIMARY KEY,
  [MaritalStatus] nvarchar NULL
);
CREATE TABLE [People] (
  [Id] nvarchar(50) NOT NULL PRIMARY KEY,
  [PeopleName] nvarchar NULL,
  [Serial] int NOT NULL
);
CREATE TABLE [Profession] (
  [Id] nvarchar(50) NOT NULL PRIMARY KEY,
  [ProfessionName] nvarchar NULL
);
CREATE TABLE [SchoolNature] (
  [Id] nvarchar(50) NOT NULL PRIMARY KEY,
  [NatureName] nvarchar NULL
);
CREATE TABLE [Source] (
  [Id] nvarchar(50) NOT NULL PRIMARY KEY,
  [SourceName] nvarchar NULL
);
CREATE TABLE [TreatmentModel] (
  [Id] nvarchar(50) NOT NULL PRIMARY KEY,
  [ModelName] nvarchar NOT NULL
);
CREATE TABLE [TestResult] (
  [Id] nvarchar(50) NOT NULL PRIMARY KEY,
  [PatientTest] nvarchar NOT NULL,
  [QuestionChose] nvarchar NOT NULL,
  [Test] nvarchar NOT NULL,
  [Patient] nvarchar NOT NULL,
  [AnswerTime] int NOT NULL,
  [Tag] nvarchar NULL
);
CREATE TABLE [TerminalOfPatient] (
  [Id] nvarchar(50) NOT NULL PRIMARY KEY,
  [Patient] nvarchar NOT NULL,
  [Terminal] nvarchar NOT NULL,
  [TestCategory] nvarchar NOT NULL,
  [PatientTest] nvarchar NULL,
  [IsFinished] bit NOT NULL
);
CREATE TABLE [RoleMenu] (
  [Role] nvarchar(50) NOT NULL,
  [Menu] nvarchar(50) NOT NULL,
  PRIMARY KEY ([Role], [Menu])
);
CREATE TABLE [pdf_lists] (
  [pid] INTEGER PRIMARY KEY AUTOINCREMENT,
  [names] nvarchar(200) NULL,
  [user_id] nvarchar(50) NULL,
  [user_names] nvarchar(50) NULL,
  [ys_id] nvarchar(50) NULL,
  [ys_names] nvarchar(50) NULL,
  [times] nvarchar(50) NULL,
  [urls] nvarchar(500) NULL,
  [jiuzhenkahao] nvarchar(50) NULL,
  [ks_num] nvarchar(50) NULL
);
-- 字典(Common.Dictionary 的 Keys 类读取)
INSERT INTO [Marital] ([Id],[MaritalStatus]) VALUES ('01','未婚'),('02','已婚'),('03','离异'),('04','丧偶');
INSERT INTO [Education] ([Id],[EducationName]) VALUES ('01','初中生'),('02','高中生'),('03','大专'),('04','大本');
INSERT INTO [Profession] ([Id],[ProfessionName]) VALUES ('01','中学生'),('02','大学生'),('03','其他');
INSERT INTO [People] ([Id],[PeopleName],[Serial]) VALUES ('01','汉族',1),('02','其他',2);
INSERT INTO [Diagnosis] ([Id],[DiagnosisName]) VALUES ('01','无');
INSERT INTO [Source] ([Id],[SourceName]) VALUES ('01','城市'),('02','农村');
INSERT INTO [TreatmentModel] ([Id],[ModelName]) VALUES ('01','门诊'),('02','住院');
INSERT INTO [Cooperation] ([Id],[CooperationName]) VALUES ('01','合作'),('02','不合作');
INSERT INTO [SchoolNature] ([Id],[NatureName]) VALUES ('01','公办'),('02','民办');
INSERT INTO [TerminalStatus] ([Id],[Status]) VALUES ('01','关机'),('02','空闲'),('03','准备测试'),('04','正在测试'),('05','测试完成');
INSERT INTO [TerminalCategory] ([CategoryCode],[CategoryName]) VALUES ('01','默认分类');
-- 登录: 系统管理员 admin, 密码 admin, 拥有每个菜单
INSERT INTO [Role] ([Id],[RoleName]) VALUES ('01','系统管理员');
INSERT INTO [UserInfo] ([UserId],[FullName],[Password],[UserType],[Role]) VALUES ('admin','管理员','admin','01','01');
-- 插件菜单(各插件 Menu.xml 的 MenuItem Id), 系统管理员角色拥有每个菜单
INSERT INTO [MenuInfo] ([Id],[MenuName]) VALUES ('Scale.PatientPad','患者列表'),('ReadCard.ReadCard','读卡'),('ReadCard.SetBatch','批量量表'),('Terminal.TerminalList','终端管理'),('Symptom.EditAssessment','评估设置');
INSERT INTO [RoleMenu] ([Role],[Menu]) SELECT '01', [Id] FROM [MenuInfo];

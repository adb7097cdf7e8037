using System.Data.Metadata.Edm;
using System.Data.Objects.DataClasses;

// 模型 Psychological.DataModel 的元数据: 实体类所在的程序集, 以及导航属性所用的关系。
[assembly: EdmSchemaAttribute()]
[assembly: EdmRelationshipAttribute("Psychological.DataModel", "Result_Patient", "Patient", RelationshipMultiplicity.One, typeof(Data.DataModel.Patient), "TestResult", RelationshipMultiplicity.Many, typeof(Data.DataModel.TestResult), true)]
[assembly: EdmRelationshipAttribute("Psychological.DataModel", "Result_Test", "QuestionCategory", RelationshipMultiplicity.One, typeof(Data.DataModel.QuestionCategory), "TestResult", RelationshipMultiplicity.Many, typeof(Data.DataModel.TestResult), true)]
[assembly: EdmRelationshipAttribute("Psychological.DataModel", "Result_Chose", "QuestionChose", RelationshipMultiplicity.One, typeof(Data.DataModel.QuestionChose), "TestResult", RelationshipMultiplicity.Many, typeof(Data.DataModel.TestResult), true)]
[assembly: EdmRelationshipAttribute("Psychological.DataModel", "FK_TestResult_TestOfPatient", "TestOfPatient", RelationshipMultiplicity.One, typeof(Data.DataModel.TestOfPatient), "TestResult", RelationshipMultiplicity.Many, typeof(Data.DataModel.TestResult), true)]
[assembly: EdmRelationshipAttribute("Psychological.DataModel", "Patient_Test", "Patient", RelationshipMultiplicity.One, typeof(Data.DataModel.Patient), "TerminalOfPatient", RelationshipMultiplicity.Many, typeof(Data.DataModel.TerminalOfPatient), true)]
[assembly: EdmRelationshipAttribute("Psychological.DataModel", "Patient_Category", "QuestionCategory", RelationshipMultiplicity.One, typeof(Data.DataModel.QuestionCategory), "TerminalOfPatient", RelationshipMultiplicity.Many, typeof(Data.DataModel.TerminalOfPatient), true)]
[assembly: EdmRelationshipAttribute("Psychological.DataModel", "Terminal_Test", "Terminal", RelationshipMultiplicity.One, typeof(Data.DataModel.Terminal), "TerminalOfPatient", RelationshipMultiplicity.Many, typeof(Data.DataModel.TerminalOfPatient), true)]
[assembly: EdmRelationshipAttribute("Psychological.DataModel", "FK_TerminalOfPatient_TestOfPatient", "TestOfPatient", RelationshipMultiplicity.ZeroOrOne, typeof(Data.DataModel.TestOfPatient), "TerminalOfPatient", RelationshipMultiplicity.Many, typeof(Data.DataModel.TerminalOfPatient), true)]
[assembly: EdmRelationshipAttribute("Psychological.DataModel", "FK_TestOfPatient_Patient", "Patient", RelationshipMultiplicity.One, typeof(Data.DataModel.Patient), "TestOfPatient", RelationshipMultiplicity.Many, typeof(Data.DataModel.TestOfPatient), true)]
[assembly: EdmRelationshipAttribute("Psychological.DataModel", "FK_TestOfPatient_QuestionCategory", "QuestionCategory", RelationshipMultiplicity.One, typeof(Data.DataModel.QuestionCategory), "TestOfPatient", RelationshipMultiplicity.Many, typeof(Data.DataModel.TestOfPatient), true)]
[assembly: EdmRelationshipAttribute("Psychological.DataModel", "FK_QuestionChose_Question", "Question", RelationshipMultiplicity.One, typeof(Data.DataModel.Question), "QuestionChose", RelationshipMultiplicity.Many, typeof(Data.DataModel.QuestionChose), true)]
[assembly: EdmRelationshipAttribute("Psychological.DataModel", "Patient_Treatment", "TreatmentModel", RelationshipMultiplicity.ZeroOrOne, typeof(Data.DataModel.TreatmentModel), "Patient", RelationshipMultiplicity.Many, typeof(Data.DataModel.Patient), true)]
[assembly: EdmRelationshipAttribute("Psychological.DataModel", "Role_Menu", "Role", RelationshipMultiplicity.Many, typeof(Data.DataModel.Role), "MenuInfo", RelationshipMultiplicity.Many, typeof(Data.DataModel.MenuInfo), false)]

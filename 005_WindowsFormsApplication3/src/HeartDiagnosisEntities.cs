/*
 * Object context for this application over the same model as PsychologicalEntities, with its
 * connection named HeartDiagnosisEntities in the configuration file. Each singular property
 * returns the base class's plural ObjectSet. Both names therefore query and track entities through
 * this one context.
 */
using System.Data.Objects;
using Data.DataModel;

namespace WindowsFormsApplication3
{
    /// <summary>
    /// 本程序的数据容器: 主程序的模型 Psychological.DataModel(同一数据库), 实体集以单数名称访问。
    /// 连接取自 App.config 的 HeartDiagnosisEntities。
    /// </summary>
    public class HeartDiagnosisEntities : PsychologicalEntities
    {
        /// <summary>
        /// The "name=" form makes Entity Framework read the connection string from configuration,
        /// and construction throws if no such entry exists.
        /// </summary>
        public HeartDiagnosisEntities()
            : base("name=HeartDiagnosisEntities")
        {
        }

        public ObjectSet<QuestionCategory> QuestionCategory
        {
            get { return QuestionCategories; }
        }

        public ObjectSet<TestOfPatient> TestOfPatient
        {
            get { return TestOfPatients; }
        }

        public ObjectSet<TestResult> TestResult
        {
            get { return TestResults; }
        }

        public ObjectSet<Question> Question
        {
            get { return Questions; }
        }

        public ObjectSet<QuestionChose> QuestionChose
        {
            get { return QuestionChoses; }
        }

        public ObjectSet<QuestionGroup> QuestionGroup
        {
            get { return QuestionGroups; }
        }

        public ObjectSet<TestFactor> TestFactor
        {
            get { return TestFactors; }
        }
    }
}

/*
 * Entity Framework ObjectContext over the PsychologicalEntities model container. It connects
 * through a configuration name, a connection string or an existing EntityConnection, and each of
 * its three constructors turns lazy loading on. It exposes one ObjectSet per entity set and one
 * AddTo method per set. Each set property creates its ObjectSet on first read and caches it in a
 * private field for the context's life, so repeated reads share one tracked set. The AddTo methods
 * use the same entity set names, so objects queued through either path go out together in one
 * SaveChanges. Calculate sends raw SQL over the same connection.
 */
namespace Data.DataModel
{
    using System;
    using System.Data.Objects;
    using System.Data.EntityClient;
    using System.Linq;
    using System.Data.Objects.DataClasses;

    public partial class PsychologicalEntities : ObjectContext
    {
        /// <summary>
        /// Evaluates an expression on the database server by putting SELECT in front of it and
        /// reading the first column of the first row as a decimal. For example, "2*3.5" becomes the
        /// store query SELECT 2*3.5 and yields 7.0. The text runs as store SQL, not Entity SQL, so
        /// any table or column names in it must be the database's own names rather than entity set
        /// names.
        /// </summary>
        public decimal Calculate( string expression )
        {
            // FirstOrDefault runs the query at once and yields 0 when no row comes back, so an
            // empty result looks the same as a real zero.
            return this.ExecuteStoreQuery<decimal>( "SELECT " + expression ).FirstOrDefault();
        }

        #region 构造函数

        /// <summary>
        /// The parameterless form reads the connection string named PsychologicalEntities from
        /// application configuration. The second argument is the default entity container, against
        /// which the set names below are resolved.
        /// </summary>
        public PsychologicalEntities()
            : base( "name=PsychologicalEntities", "PsychologicalEntities" )
        {
            // With lazy loading on, reading a navigation property issues an extra query, and this
            // only works while the context is undisposed.
            ContextOptions.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// Accepts a full entity connection string (metadata, provider and provider connection
        /// parts) or a name= reference. DataHelper passes
        /// ConnectionConfiguration.DefaultConnectionString here.
        /// </summary>
        public PsychologicalEntities( String connectionString )
            : base( connectionString, "PsychologicalEntities" )
        {
            ContextOptions.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// Reuses an EntityConnection the caller has already built, for example one that is already
        /// open or is shared with other work.
        /// </summary>
        public PsychologicalEntities( EntityConnection connection )
            : base( connection, "PsychologicalEntities" )
        {
            ContextOptions.LazyLoadingEnabled = true;
        }

        #endregion

        #region ObjectSet 属性

        /// <summary>
        /// Null until the Cooperations getter first runs. The getter then fills it once and returns
        /// the same ObjectSet on every later read, and a fresh context starts with all such fields
        /// null.
        /// </summary>
        private ObjectSet<Cooperation> _Cooperations;

        public ObjectSet<Cooperation> Cooperations
        {
            get
            {
                // Check-then-create with no lock, which fits the usual rule that an ObjectContext
                // is used from one thread at a time.
                if ( ( _Cooperations == null ) )
                {
                    // The string must match an entity set in the PsychologicalEntities container,
                    // or CreateObjectSet throws the first time this property is read.
                    _Cooperations = CreateObjectSet<Cooperation>( "Cooperations" );
                }
                return _Cooperations;
            }
        }

        /// <summary>
        /// The field, the property, the CreateObjectSet argument and AddToDiagnosis all use the
        /// singular name Diagnosis, and these must stay the same string.
        /// </summary>
        private ObjectSet<Diagnosis> _Diagnosis;

        public ObjectSet<Diagnosis> Diagnosis
        {
            get
            {
                if ( ( _Diagnosis == null ) )
                {
                    _Diagnosis = CreateObjectSet<Diagnosis>( "Diagnosis" );
                }
                return _Diagnosis;
            }
        }

        private ObjectSet<Education> _Educations;

        public ObjectSet<Education> Educations
        {
            get
            {
                if ( ( _Educations == null ) )
                {
                    _Educations = CreateObjectSet<Education>( "Educations" );
                }
                return _Educations;
            }
        }

        private ObjectSet<Marital> _Marital;

        public ObjectSet<Marital> Marital
        {
            get
            {
                if ( ( _Marital == null ) )
                {
                    _Marital = CreateObjectSet<Marital>( "Marital" );
                }
                return _Marital;
            }
        }

        private ObjectSet<Patient> _Patients;

        /// <summary>
        /// Queries built on this set run only when they are enumerated, and they return Patient
        /// objects tracked by this context.
        /// </summary>
        public ObjectSet<Patient> Patients
        {
            get
            {
                if ( ( _Patients == null ) )
                {
                    _Patients = CreateObjectSet<Patient>( "Patients" );
                }
                return _Patients;
            }
        }

        /// <summary>
        /// People names both the entity type and the set. Inside this class the bare name People in
        /// an expression means the property, while the type argument of ObjectSet&lt;People&gt;
        /// still resolves to the entity type.
        /// </summary>
        private ObjectSet<People> _People;

        public ObjectSet<People> People
        {
            get
            {
                if ( ( _People == null ) )
                {
                    _People = CreateObjectSet<People>( "People" );
                }
                return _People;
            }
        }

        private ObjectSet<Profession> _Professions;

        public ObjectSet<Profession> Professions
        {
            get
            {
                if ( ( _Professions == null ) )
                {
                    _Professions = CreateObjectSet<Profession>( "Professions" );
                }
                return _Professions;
            }
        }

        private ObjectSet<Question> _Questions;

        public ObjectSet<Question> Questions
        {
            get
            {
                if ( ( _Questions == null ) )
                {
                    _Questions = CreateObjectSet<Question>( "Questions" );
                }
                return _Questions;
            }
        }

        private ObjectSet<QuestionCategory> _QuestionCategories;

        public ObjectSet<QuestionCategory> QuestionCategories
        {
            get
            {
                if ( ( _QuestionCategories == null ) )
                {
                    _QuestionCategories = CreateObjectSet<QuestionCategory>( "QuestionCategories" );
                }
                return _QuestionCategories;
            }
        }

        private ObjectSet<QuestionChose> _QuestionChoses;

        public ObjectSet<QuestionChose> QuestionChoses
        {
            get
            {
                if ( ( _QuestionChoses == null ) )
                {
                    _QuestionChoses = CreateObjectSet<QuestionChose>( "QuestionChoses" );
                }
                return _QuestionChoses;
            }
        }

        /// <summary>
        /// Reading this property does not contact the database; only enumerating a query over the
        /// set does.
        /// </summary>
        private ObjectSet<QuestionGroup> _QuestionGroups;

        public ObjectSet<QuestionGroup> QuestionGroups
        {
            get
            {
                if ( ( _QuestionGroups == null ) )
                {
                    _QuestionGroups = CreateObjectSet<QuestionGroup>( "QuestionGroups" );
                }
                return _QuestionGroups;
            }
        }

        private ObjectSet<SchoolNature> _SchoolNatures;

        public ObjectSet<SchoolNature> SchoolNatures
        {
            get
            {
                if ( ( _SchoolNatures == null ) )
                {
                    _SchoolNatures = CreateObjectSet<SchoolNature>( "SchoolNatures" );
                }
                return _SchoolNatures;
            }
        }

        private ObjectSet<Sequence> _Sequences;

        public ObjectSet<Sequence> Sequences
        {
            get
            {
                if ( ( _Sequences == null ) )
                {
                    _Sequences = CreateObjectSet<Sequence>( "Sequences" );
                }
                return _Sequences;
            }
        }

        private ObjectSet<Source> _Sources;

        public ObjectSet<Source> Sources
        {
            get
            {
                if ( ( _Sources == null ) )
                {
                    _Sources = CreateObjectSet<Source>( "Sources" );
                }
                return _Sources;
            }
        }

        /// <summary>
        /// Rows loaded through Terminals are tracked, so a second query for the same key returns
        /// the same Terminal instance instead of a new copy.
        /// </summary>
        private ObjectSet<Terminal> _Terminals;

        public ObjectSet<Terminal> Terminals
        {
            get
            {
                if ( ( _Terminals == null ) )
                {
                    _Terminals = CreateObjectSet<Terminal>( "Terminals" );
                }
                return _Terminals;
            }
        }

        private ObjectSet<TerminalOfPatient> _TerminalOfPatients;

        public ObjectSet<TerminalOfPatient> TerminalOfPatients
        {
            get
            {
                if ( ( _TerminalOfPatients == null ) )
                {
                    _TerminalOfPatients = CreateObjectSet<TerminalOfPatient>( "TerminalOfPatients" );
                }
                return _TerminalOfPatients;
            }
        }

        /// <summary>
        /// As with People and Marital, the set name TerminalStatus equals the entity type name, and
        /// AddToTerminalStatus passes the identical string.
        /// </summary>
        private ObjectSet<TerminalStatus> _TerminalStatus;

        public ObjectSet<TerminalStatus> TerminalStatus
        {
            get
            {
                if ( ( _TerminalStatus == null ) )
                {
                    _TerminalStatus = CreateObjectSet<TerminalStatus>( "TerminalStatus" );
                }
                return _TerminalStatus;
            }
        }

        private ObjectSet<TestCategory> _TestCategories;

        public ObjectSet<TestCategory> TestCategories
        {
            get
            {
                if ( ( _TestCategories == null ) )
                {
                    _TestCategories = CreateObjectSet<TestCategory>( "TestCategories" );
                }
                return _TestCategories;
            }
        }

        private ObjectSet<TestFactor> _TestFactors;

        public ObjectSet<TestFactor> TestFactors
        {
            get
            {
                if ( ( _TestFactors == null ) )
                {
                    _TestFactors = CreateObjectSet<TestFactor>( "TestFactors" );
                }
                return _TestFactors;
            }
        }

        /// <summary>
        /// When lazy loading is off, as with DataHelper.Database, navigation properties of loaded
        /// TestOfPatient rows stay unloaded unless the query uses Include or the caller loads them
        /// explicitly.
        /// </summary>
        private ObjectSet<TestOfPatient> _TestOfPatients;

        public ObjectSet<TestOfPatient> TestOfPatients
        {
            get
            {
                if ( ( _TestOfPatients == null ) )
                {
                    _TestOfPatients = CreateObjectSet<TestOfPatient>( "TestOfPatients" );
                }
                return _TestOfPatients;
            }
        }

        private ObjectSet<TreatmentModel> _TreatmentModels;

        public ObjectSet<TreatmentModel> TreatmentModels
        {
            get
            {
                if ( ( _TreatmentModels == null ) )
                {
                    _TreatmentModels = CreateObjectSet<TreatmentModel>( "TreatmentModels" );
                }
                return _TreatmentModels;
            }
        }

        private ObjectSet<UserInfo> _UserInfoes;

        public ObjectSet<UserInfo> UserInfoes
        {
            get
            {
                if ( ( _UserInfoes == null ) )
                {
                    _UserInfoes = CreateObjectSet<UserInfo>( "UserInfoes" );
                }
                return _UserInfoes;
            }
        }

        private ObjectSet<MenuInfo> _MenuInfoes;

        public ObjectSet<MenuInfo> MenuInfoes
        {
            get
            {
                if ( ( _MenuInfoes == null ) )
                {
                    _MenuInfoes = CreateObjectSet<MenuInfo>( "MenuInfoes" );
                }
                return _MenuInfoes;
            }
        }

        private ObjectSet<Role> _Roles;

        public ObjectSet<Role> Roles
        {
            get
            {
                if ( ( _Roles == null ) )
                {
                    _Roles = CreateObjectSet<Role>( "Roles" );
                }
                return _Roles;
            }
        }

        private ObjectSet<TestResult> _TestResults;

        /// <summary>
        /// Deleting through TestResults.DeleteObject only marks rows as Deleted. As with adds, the
        /// database changes only when SaveChanges runs.
        /// </summary>
        public ObjectSet<TestResult> TestResults
        {
            get
            {
                if ( ( _TestResults == null ) )
                {
                    _TestResults = CreateObjectSet<TestResult>( "TestResults" );
                }
                return _TestResults;
            }
        }

        private ObjectSet<PropertySetting> _PropertySettings;

        public ObjectSet<PropertySetting> PropertySettings
        {
            get
            {
                if ( ( _PropertySettings == null ) )
                {
                    _PropertySettings = CreateObjectSet<PropertySetting>( "PropertySettings" );
                }
                return _PropertySettings;
            }
        }

        private ObjectSet<TerminalCategory> _TerminalCategories;

        public ObjectSet<TerminalCategory> TerminalCategories
        {
            get
            {
                // This is the last set. A new entity set in the model needs a field, a getter and
                // an AddTo method of this same shape, with one name string shared by all three.
                if ( ( _TerminalCategories == null ) )
                {
                    _TerminalCategories = CreateObjectSet<TerminalCategory>( "TerminalCategories" );
                }
                return _TerminalCategories;
            }
        }

        #endregion

        #region 添加对象方法

        /// <summary>
        /// 对象方法 'Cooperations' 的一个直接添加，用于添加新
        ///  组合到 ObjectSet 'Cooperations'。
        /// </summary>
        public void AddToCooperations( Cooperation cooperation )
        {
            // This has the same effect as Cooperations.AddObject(cooperation). The object enters
            // the context in the Added state and is inserted only when SaveChanges runs; until
            // then nothing reaches the database.
            base.AddObject( "Cooperations", cooperation );
        }

        /// <summary>
        /// 对象方法 'Diagnosis' 的一个直接添加，用于添加新
        ///  组合到 ObjectSet 'Diagnosis'。
        /// </summary>
        public void AddToDiagnosis( Diagnosis diagnosis )
        {
            // This string must stay identical to the one in the Diagnosis getter, or the insert
            // targets a different or missing entity set.
            base.AddObject( "Diagnosis", diagnosis );
        }

        /// <summary>
        /// 对象方法 'Educations' 的一个直接添加，用于添加新
        ///  组合到 ObjectSet 'Educations'。
        /// </summary>
        public void AddToEducations( Education education )
        {
            base.AddObject( "Educations", education );
        }

        /// <summary>
        /// 对象方法 'Marital' 的一个直接添加，用于添加新
        ///  组合到 ObjectSet 'Marital'。
        /// </summary>
        public void AddToMarital( Marital marital )
        {
            base.AddObject( "Marital", marital );
        }

        /// <summary>
        /// 对象方法 'Patients' 的一个直接添加，用于添加新
        ///  组合到 ObjectSet 'Patients'。
        /// </summary>
        public void AddToPatients( Patient patient )
        {
            // Related objects reachable from the patient that are not yet tracked are added with
            // it, so one call can queue a whole graph of new rows.
            base.AddObject( "Patients", patient );
        }

        /// <summary>
        /// 对象方法 'People' 的一个直接添加，用于添加新
        ///  组合到 ObjectSet 'People'。
        /// </summary>
        public void AddToPeople( People people )
        {
            base.AddObject( "People", people );
        }

        /// <summary>
        /// 对象方法 'Professions' 的一个直接添加，用于添加新
        ///  组合到 ObjectSet 'Professions'。
        /// </summary>
        public void AddToProfessions( Profession profession )
        {
            base.AddObject( "Professions", profession );
        }

        /// <summary>
        /// 对象方法 'Questions' 的一个直接添加，用于添加新
        ///  组合到 ObjectSet 'Questions'。
        /// </summary>
        public void AddToQuestions( Question question )
        {
            base.AddObject( "Questions", question );
        }

        /// <summary>
        /// 对象方法 'QuestionCategories' 的一个直接添加，用于添加新
        ///  组合到 ObjectSet 'QuestionCategories'。
        /// </summary>
        public void AddToQuestionCategories( QuestionCategory questionCategory )
        {
            base.AddObject( "QuestionCategories", questionCategory );
        }

        /// <summary>
        /// 对象方法 'QuestionChoses' 的一个直接添加，用于添加新
        ///  组合到 ObjectSet 'QuestionChoses'。
        /// </summary>
        public void AddToQuestionChoses( QuestionChose questionChose )
        {
            base.AddObject( "QuestionChoses", questionChose );
        }

        /// <summary>
        /// 对象方法 'QuestionGroups' 的一个直接添加，用于添加新
        ///  组合到 ObjectSet 'QuestionGroups'。
        /// </summary>
        public void AddToQuestionGroups( QuestionGroup questionGroup )
        {
            base.AddObject( "QuestionGroups", questionGroup );
        }

        /// <summary>
        /// 对象方法 'SchoolNatures' 的一个直接添加，用于添加新
        ///  组合到 ObjectSet 'SchoolNatures'。
        /// </summary>
        public void AddToSchoolNatures( SchoolNature schoolNature )
        {
            base.AddObject( "SchoolNatures", schoolNature );
        }

        /// <summary>
        /// 对象方法 'Sequences' 的一个直接添加，用于添加新
        ///  组合到 ObjectSet 'Sequences'。
        /// </summary>
        public void AddToSequences( Sequence sequence )
        {
            base.AddObject( "Sequences", sequence );
        }

        /// <summary>
        /// 对象方法 'Sources' 的一个直接添加，用于添加新
        ///  组合到 ObjectSet 'Sources'。
        /// </summary>
        public void AddToSources( Source source )
        {
            base.AddObject( "Sources", source );
        }

        /// <summary>
        /// 对象方法 'Terminals' 的一个直接添加，用于添加新
        ///  组合到 ObjectSet 'Terminals'。
        /// </summary>
        public void AddToTerminals( Terminal terminal )
        {
            base.AddObject( "Terminals", terminal );
        }

        /// <summary>
        /// 对象方法 'TerminalOfPatients' 的一个直接添加，用于添加新
        ///  组合到 ObjectSet 'TerminalOfPatients'。
        /// </summary>
        public void AddToTerminalOfPatients( TerminalOfPatient terminalOfPatient )
        {
            base.AddObject( "TerminalOfPatients", terminalOfPatient );
        }

        /// <summary>
        /// 对象方法 'TerminalStatus' 的一个直接添加，用于添加新
        ///  组合到 ObjectSet 'TerminalStatus'。
        /// </summary>
        public void AddToTerminalStatus( TerminalStatus terminalStatus )
        {
            // Passing null makes AddObject throw rather than queue anything.
            base.AddObject( "TerminalStatus", terminalStatus );
        }

        /// <summary>
        /// 对象方法 'TestCategories' 的一个直接添加，用于添加新
        ///  组合到 ObjectSet 'TestCategories'。
        /// </summary>
        public void AddToTestCategories( TestCategory testCategory )
        {
            base.AddObject( "TestCategories", testCategory );
        }

        /// <summary>
        /// 对象方法 'TestFactors' 的一个直接添加，用于添加新
        ///  组合到 ObjectSet 'TestFactors'。
        /// </summary>
        public void AddToTestFactors( TestFactor testFactor )
        {
            base.AddObject( "TestFactors", testFactor );
        }

        /// <summary>
        /// 对象方法 'TestOfPatients' 的一个直接添加，用于添加新
        ///  组合到 ObjectSet 'TestOfPatients'。
        /// </summary>
        public void AddToTestOfPatients( TestOfPatient testOfPatient )
        {
            base.AddObject( "TestOfPatients", testOfPatient );
        }

        /// <summary>
        /// 对象方法 'TreatmentModels' 的一个直接添加，用于添加新
        ///  组合到 ObjectSet 'TreatmentModels'。
        /// </summary>
        public void AddToTreatmentModels( TreatmentModel treatmentModel )
        {
            base.AddObject( "TreatmentModels", treatmentModel );
        }

        /// <summary>
        /// 对象方法 'UserInfoes' 的一个直接添加，用于添加新
        ///  组合到 ObjectSet 'UserInfoes'。
        /// </summary>
        public void AddToUserInfoes( UserInfo userInfo )
        {
            // The object must not already be attached to another context, because an entity can be
            // tracked by only one ObjectContext at a time.
            base.AddObject( "UserInfoes", userInfo );
        }

        /// <summary>
        /// 对象方法 'MenuInfoes' 的一个直接添加，用于添加新
        ///  组合到 ObjectSet 'MenuInfoes'。
        /// </summary>
        public void AddToMenuInfoes( MenuInfo menuInfo )
        {
            base.AddObject( "MenuInfoes", menuInfo );
        }

        /// <summary>
        /// 对象方法 'Roles' 的一个直接添加，用于添加新
        ///  组合到 ObjectSet 'Roles'。
        /// </summary>
        public void AddToRoles( Role role )
        {
            base.AddObject( "Roles", role );
        }

        /// <summary>
        /// 对象方法 'TestResults' 的一个直接添加，用于添加新
        ///  组合到 ObjectSet 'TestResults'。
        /// </summary>
        public void AddToTestResults( TestResult testResult )
        {
            // An added TestResult gets any store-generated key only after SaveChanges, so code
            // that reads the key must wait until then.
            base.AddObject( "TestResults", testResult );
        }

        /// <summary>
        /// 对象方法 'PropertySettings' 的一个直接添加，用于添加新
        ///  组合到 ObjectSet 'PropertySettings'。
        /// </summary>
        public void AddToPropertySettings( PropertySetting propertySetting )
        {
            base.AddObject( "PropertySettings", propertySetting );
        }

        /// <summary>
        /// 对象方法 'TerminalCategories' 的一个直接添加，用于添加新
        ///  组合到 ObjectSet 'TerminalCategories'。
        /// </summary>
        public void AddToTerminalCategories( TerminalCategory terminalCategory )
        {
            // As with every AddTo method here, a failed SaveChanges leaves the object in the Added
            // state in this context, so a retry on the same context tries the insert again.
            base.AddObject( "TerminalCategories", terminalCategory );
        }

        #endregion
    }
}

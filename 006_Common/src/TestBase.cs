/*
 * Base for every scale. It reads the scale's XML definition from an embedded resource in the
 * subclass's assembly, installs the scale into the database on first use, and builds a linked
 * chain of QuestionInfo objects for answering. Load must run first, because it sets CategoryCode,
 * on which the database queries, question ids and assessment lookup depend; with loadQuestions it
 * also fills Questions and Current. Prev and Next move only between top-level questions, StartTest
 * runs a subclass-supplied answer window, and reports fill a new IReport with the scale's
 * assessment and the stored test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using Common.TestQuestion;
using Data;
using Data.DataModel;
using SystemKernel.Authorization.Member;

namespace Common
{
    /// <summary>
    /// 量表的基类。量表类以 [Test(typeof(量表类), "资源名")] 注册，资源是内嵌在量表程序集中的 XML，
    /// 是量表的全部定义；量表第一次使用时由它装入 QuestionCategory、Question、QuestionChose 和 TestFactor 表。
    /// </summary>
    /// <remarks>
    /// 量表资源的格式（元素名、属性名区分大小写；可省略的属性取括号中的默认值）：
    /// <code>
    /// &lt;Scale Name="量表名称" Time="限时秒数(0=不限)" AllowReturn="true" AllowPartSave="true"
    ///        QuestionPrefix="题干前缀" QuestionSuffix="题干后缀"&gt;
    ///   &lt;Question InternalId="01" ItemNo="1" Name="题干" Picture="" Multiple="false" AsChoose="false"&gt;
    ///     &lt;Choose Score="1" ItemNo="" Picture="" SerialCode=""&gt;选项文字&lt;/Choose&gt;   选项按出现的次序编号（SerialCode 1,2,…，或给出的 SerialCode）
    ///     &lt;Question ...&gt;…&lt;/Question&gt;                              子题，格式相同
    ///   &lt;/Question&gt;
    ///   &lt;Complex&gt;…&lt;/Complex&gt;             可选：复合题的选项（TestComplex 读写的格式）
    ///   &lt;Continuous&gt;…&lt;/Continuous&gt;       可选：连续计分的选项（TestContinuous 读写的格式）
    ///   &lt;Assessment Agency="单位" Title="报告标题" Make="制作者"&gt;
    ///     &lt;Score Name="因子名" Title="因子标题" Include="01,02,03" 量表自己的属性…&gt;量表自己的子元素…&lt;/Score&gt;
    ///     &lt;SummaryScore Name="总分" Title="总分" Include="01,02,…"/&gt;
    ///     &lt;Level Name="等级名" Score="最低分~最高分" 量表自己的属性…&gt;&lt;Description&gt;说明&lt;/Description&gt;&lt;/Level&gt;
    ///   &lt;/Assessment&gt;
    /// &lt;/Scale&gt;
    /// </code>
    /// Question 的 InternalId 是评估归类所用的编号，Include 列出因子计入的 InternalId（或其前缀，量表的计分代码按它们比较）；
    /// ItemNo 也作标记："NUMBER" 为数字输入题，"M"/"W" 为只给男/女的题。图片在 TestPictures\量表代码\ 下。
    /// Complex、Continuous 及量表自己的内容由量表类的 OnLoadScaleOption 和评估类的钩子读取。
    /// </remarks>
    public abstract class TestBase : ITest
    {
        /// <summary>
        /// The parsed resource is cached after the first read, so it is loaded at most once per
        /// instance.
        /// </summary>
        private XDocument resource;

        protected TestBase()
        {
            Questions = new List<QuestionInfo>();
            // These defaults hold until Load replaces them from the resource's attributes.
            AllowReturn = true;
            AllowPartSave = true;
        }

        #region 量表类实现的成员

        /// <summary>
        /// 量表代码
        /// </summary>
        public abstract string TestCode { get; }

        /// <summary>
        /// 新建量表的报告
        /// </summary>
        public abstract IReport NewReport();

        /// <summary>
        /// 由评估定义生成量表的评估
        /// </summary>
        public abstract AssessmentInfo GetAssessment(XmlReader xmlReader);

        /// <summary>
        /// 显示评估编辑窗口
        /// </summary>
        public abstract void ShowAssessmentEditor(Form mdiParent);

        /// <summary>
        /// 新的答题窗口
        /// </summary>
        public abstract ITestWindow TestWindow { get; }

        #endregion

        #region 属性

        /// <summary>
        /// 注册本量表的资源名
        /// </summary>
        public string ResourceName { get; internal set; }

        public string TestName
        {
            get { return CategoryName; }
        }

        public string CategoryName { get; private set; }

        public string CategoryCode { get; private set; }

        public int Time { get; set; }

        public bool AllowReturn { get; set; }

        public bool AllowPartSave { get; set; }

        public string QuestionPrefix { get; set; }

        public string QuestionSuffix { get; set; }

        public List<QuestionInfo> Questions { get; private set; }

        public QuestionInfo Current { get; set; }

        public bool LastQuestion
        {
            get
            {
                // Because the check uses the top-level ancestor, a child of the final top-level
                // question also counts as last; a null Current counts as last too.
                var top = TopQuestion(Current);
                return top == null || top.Next == null;
            }
        }

        #endregion

        #region 题目导航

        private static QuestionInfo TopQuestion(QuestionInfo question)
        {
            // A null question stays null, and a top-level question is returned unchanged.
            while (question != null && question.ParentQuestion != null)
            {
                question = question.ParentQuestion;
            }
            return question;
        }

        public QuestionInfo Prev()
        {
            var top = TopQuestion(Current);
            // Movement starts from the top-level ancestor, so Prev or Next from a child goes to
            // the neighbouring top-level question, not to a sibling child. At either end, Current
            // stays as it is.
            if (top != null && top.Previous != null)
            {
                Current = top.Previous;
            }
            return Current;
        }

        public QuestionInfo Next()
        {
            var top = TopQuestion(Current);
            if (top != null && top.Next != null)
            {
                Current = top.Next;
            }
            return Current;
        }

        public int QuestionIndexOf(QuestionInfo question)
        {
            // The result is 1-based and counts children under their parent. For example, a child
            // of the third top-level question gives 3. An unknown or null question gives -1.
            var index = Questions.IndexOf(TopQuestion(question));
            return index < 0 ? -1 : index + 1;
        }

        #endregion

        #region 测量

        /// <summary>
        /// 为病人开始测量；病人有本量表未完成的测量时继续那一次
        /// </summary>
        public string StartTest(Patient patient)
        {
            string unfinished;
            using (var db = DataHelper.Database)
            {
                // The most recently modified unfinished test is resumed. If there is none, the
                // result is null, which the other overload receives as patientTest and treats as a
                // new test.
                unfinished = db.TestOfPatients
                    .Where(p => p.Patient == patient.Id && p.QuestionCategory == CategoryCode && !p.IsFinished)
                    .OrderByDescending(p => p.Modified)
                    .Select(p => p.Id)
                    .FirstOrDefault();
            }
            return StartTest(patient, unfinished);
        }

        /// <summary>
        /// 打开答题窗口开始（或继续 patientTest）测量，返回保存的测量标识，取消时为空串
        /// </summary>
        public virtual string StartTest(Patient patient, string patientTest)
        {
            // Answering starts from the first question; the window may move elsewhere when it
            // resumes a saved test.
            Current = Questions.FirstOrDefault();
            var window = TestWindow;
            string result;
            try
            {
                window.Patient = patient;
                result = window.StartTest(this, patientTest);
            }
            finally
            {
                // The window is disposed even if StartTest throws; a window that is not
                // IDisposable is simply dropped.
                var disposable = window as IDisposable;
                if (disposable != null) disposable.Dispose();
            }
            // 选项“完成答题后，是否自动调用报告打印”
            if (!string.IsNullOrEmpty(result) && LoginUserInfo.LoginUser != null
                && PropertySetting.GetProperty("AnswerOption", "AnswerOption.AutoReport", LoginUserInfo.LoginUser.UserId, false)
                && TestOfPatient.GetTestOfPatient(result).IsFinished)
            {
                // A cancelled test (empty result) or one paused before finishing never reaches
                // this preview.
                PreviewReport(result);
            }
            return result;
        }

        #endregion

        #region 评估和报告

        /// <summary>
        /// 读取量表的评估定义（TestFactor 表中保存的，没有时取资源中的）
        /// </summary>
        public AssessmentInfo GetAssessment()
        {
            string factor;
            using (var db = DataHelper.Database)
            {
                var category = CategoryCode;
                // A stored TestFactor row takes precedence, so edits saved by the assessment
                // editor win over the resource.
                factor = db.TestFactors.Where(p => p.QuestionCategory == category).Select(p => p.Factor).FirstOrDefault();
            }
            if (string.IsNullOrWhiteSpace(factor))
            {
                var element = Resource.Root.Element("Assessment");
                // An empty Assessment element still gives the subclass reader a valid document
                // when the resource has no definition.
                factor = element == null ? "<Assessment/>" : element.ToString();
            }
            using (var reader = XmlReader.Create(new StringReader(factor)))
            {
                var assessment = GetAssessment(reader);
                // The assessment gets a reference back to this scale, so its own code can reach
                // the scale's settings.
                assessment.Test = this;
                return assessment;
            }
        }

        private IReport CreateReport(string patientTestId)
        {
            var assessment = GetAssessment();
            // The results must be loaded before Fill, because the report's contract expects Result
            // to already hold this test's results.
            assessment.InitResult(patientTestId);
            var report = NewReport();
            report.Fill(patientTestId, TestOfPatient.GetTestOfPatient(patientTestId), assessment);
            return report;
        }

        /// <summary>
        /// 预览一次测量的报告
        /// </summary>
        public void PreviewReport(string patientTestId)
        {
            CreateReport(patientTestId).ShowPreview();
        }

        /// <summary>
        /// 打印一次测量的报告
        /// </summary>
        public void PrintReport(string patientTestId, string printerName)
        {
            CreateReport(patientTestId).Print(printerName);
        }

        #endregion

        #region 量表选项的钩子

        /// <summary>
        /// 由量表资源读取量表自己的选项（如 Complex、Continuous），读取器从资源的开头读起
        /// </summary>
        protected virtual void OnLoadScaleOption(XmlReader reader)
        {
        }

        /// <summary>
        /// 由数据库中的量表（QuestionCategory.ComplexOption）读取量表自己的选项
        /// </summary>
        protected virtual void OnLoadScaleOptions(QuestionCategory category)
        {
        }

        /// <summary>
        /// 把量表自己的选项写入数据库中的量表（QuestionCategory.ComplexOption）
        /// </summary>
        protected virtual void OnSetQuestionProperty(QuestionCategory category)
        {
        }

        #endregion

        #region 装入量表

        private XDocument Resource
        {
            get
            {
                if (resource == null)
                {
                    // GetType() resolves to the subclass, so ResourceName must name a resource in
                    // the scale's own assembly, not in Common.
                    using (var stream = GetType().Assembly.GetManifestResourceStream(ResourceName))
                    {
                        if (stream == null)
                        {
                            throw new InvalidOperationException(string.Format("量表“{0}”的定义资源 {1} 不存在。", TestCode, ResourceName));
                        }
                        resource = XDocument.Load(stream);
                    }
                }
                return resource;
            }
        }

        /// <summary>
        /// 资源中的题目元素（含子题），按文档次序；题目的 Serial 即为其中的次序
        /// </summary>
        private IList<XElement> QuestionElements
        {
            // Each top-level Question is followed by its nested descendants in document order. For
            // example, Q1 with children A and B, then Q2, gives the list Q1, A, B, Q2, whose
            // serials are 1, 2, 3, 4.
            get { return Resource.Root.Elements("Question").SelectMany(p => p.DescendantsAndSelf("Question")).ToList(); }
        }

        /// <summary>
        /// 装入量表：第一次使用时先由资源把量表写入数据库，再读取量表设置、选项和（loadQuestions 时）题目
        /// </summary>
        internal void Load(bool loadQuestions)
        {
            var root = Resource.Root;
            // Missing attributes fall back to their defaults: Time 0 means no limit, and both
            // permission flags default to allowed.
            Time = (int?)root.Attribute("Time") ?? 0;
            AllowReturn = (bool?)root.Attribute("AllowReturn") ?? true;
            AllowPartSave = (bool?)root.Attribute("AllowPartSave") ?? true;
            QuestionPrefix = (string)root.Attribute("QuestionPrefix");
            QuestionSuffix = (string)root.Attribute("QuestionSuffix");
            // A fresh reader starts at the top of the document, as the OnLoadScaleOption hook
            // expects.
            using (var reader = Resource.CreateReader())
            {
                OnLoadScaleOption(reader);
            }

            using (var db = DataHelper.Database)
            {
                var code = TestCode;
                // The scale is matched by TestCode; the first use creates the category and its
                // assessment row.
                var category = db.QuestionCategories.FirstOrDefault(p => p.TestCode == code) ?? InstallCategory(db);
                CategoryCode = category.Id;
                CategoryName = category.CategoryName;
                OnLoadScaleOptions(category);
                if (loadQuestions)
                {
                    LoadQuestions(db);
                }
            }
        }

        /// <summary>
        /// 由资源把量表（QuestionCategory）及其评估定义（TestFactor）写入数据库；题目在第一次装入题目时写入
        /// </summary>
        internal QuestionCategory InstallCategory(PsychologicalEntities db)
        {
            var root = Resource.Root;
            var category = new QuestionCategory
            {
                Id = Sequence.GetSequence(typeof(QuestionCategory)),
                CategoryName = (string)root.Attribute("Name") ?? TestCode,
                TestCode = TestCode,
                IsChild = true,
                IsDisplay = true
            };
            // The subclass hook runs before the insert, so its options are saved with the
            // category.
            OnSetQuestionProperty(category);
            db.AddToQuestionCategories(category);

            var assessment = root.Element("Assessment");
            if (assessment != null)
            {
                db.AddToTestFactors(new TestFactor
                {
                    Id = Sequence.GetSequence(typeof(TestFactor)),
                    QuestionCategory = category.Id,
                    Factor = assessment.ToString()
                });
            }
            // Saving here fixes category.Id in the database before the caller copies it into
            // CategoryCode.
            db.SaveChanges();
            return category;
        }

        /// <summary>
        /// 由资源把题目和选项写入数据库。标识由量表标识和次序组成：题目为“量表标识-Serial”，选项为“题目标识-SerialCode”
        /// </summary>
        private void InstallQuestions(PsychologicalEntities db)
        {
            // Maps each element to its generated id. Parents come before children in
            // QuestionElements, so a child's parent id is always present by the time the child is
            // reached. Top-level elements have Scale as their parent, which is never a key, so
            // their ParentId is null.
            var ids = new Dictionary<XElement, string>();
            var serial = 0;
            foreach (var element in QuestionElements)
            {
                var question = new Question
                {
                    Id = string.Format("{0}-{1}", CategoryCode, ++serial),
                    QuestionCategory = CategoryCode,
                    ParentId = element.Parent != null && ids.ContainsKey(element.Parent) ? ids[element.Parent] : null,
                    InternalId = (string)element.Attribute("InternalId"),
                    ItemNo = (string)element.Attribute("ItemNo"),
                    QuestionName = (string)element.Attribute("Name"),
                    Serial = serial
                };
                ids[element] = question.Id;
                db.AddToQuestions(question);

                var serialCode = 0;
                foreach (var choose in element.Elements("Choose"))
                {
                    serialCode++;
                    // The id always uses the position, while a SerialCode attribute overrides only
                    // the stored order. For example, the third Choose of question "12-4" with
                    // SerialCode="5" gets id "12-4-3" and SerialCode 5.
                    db.AddToQuestionChoses(new QuestionChose
                    {
                        Id = string.Format("{0}-{1}", question.Id, serialCode),
                        Question = question.Id,
                        ChoseItem = choose.Value,
                        Score = (double?)choose.Attribute("Score") ?? 0,
                        SerialCode = (int?)choose.Attribute("SerialCode") ?? serialCode,
                        ItemNo = (string)choose.Attribute("ItemNo")
                    });
                }
            }
            db.SaveChanges();
        }

        /// <summary>
        /// 由数据库读取题目和选项，顶层题目按次序前后相连；图片、多选等只在资源中的设置，
        /// 按题目的次序（Serial 即资源中 Question 元素的次序）和选项的次序取自资源
        /// </summary>
        private void LoadQuestions(PsychologicalEntities db)
        {
            var elements = QuestionElements;
            var categoryId = CategoryCode;
            // Questions are written only when the category has none yet, so the install runs once
            // per scale.
            if (!db.Questions.Any(p => p.QuestionCategory == categoryId))
            {
                InstallQuestions(db);
            }
            var questions = db.Questions.Where(p => p.QuestionCategory == categoryId).OrderBy(p => p.Serial).ToList();
            // All choices of the scale come back in one query ordered by SerialCode, so each
            // question's Chooses list follows that order.
            var chooses = (from c in db.QuestionChoses
                           join q in db.Questions on c.Question equals q.Id
                           where q.QuestionCategory == categoryId
                           orderby c.SerialCode
                           select c).ToList();

            var elementOf = questions.ToDictionary(p => p.Id,
                p => p.Serial > 0 && p.Serial <= elements.Count ? elements[p.Serial - 1] : new XElement("Question"));
            var infos = questions.ToDictionary(p => p.Id, p =>
            {
                var element = elementOf[p.Id];
                return new QuestionInfo
                {
                    QuestionId = p.Id,
                    InternalId = p.InternalId,
                    ItemNo = p.ItemNo ?? string.Empty,
                    QuestionName = p.QuestionName,
                    PicturePath = (string)element.Attribute("Picture"),
                    Multiple = (bool?)element.Attribute("Multiple") ?? false,
                    AsChoose = (bool?)element.Attribute("AsChoose") ?? false
                };
            });
            foreach (var choose in chooses)
            {
                var question = infos[choose.Question];
                // The picture comes from the Choose element whose position equals the number of
                // choices already added. For example, the second choice read for a question takes
                // the second Choose element's Picture.
                var element = elementOf[choose.Question].Elements("Choose").ElementAtOrDefault(question.Chooses.Count);
                question.Chooses.Add(new ChooseInfo
                {
                    ChooseId = choose.Id,
                    ChooseContent = choose.ChoseItem,
                    PicturePath = element == null ? null : (string)element.Attribute("Picture"),
                    Score = choose.Score
                });
            }

            // The list is cleared first so that reloading does not add the questions twice.
            Questions.Clear();
            foreach (var question in questions)
            {
                var info = infos[question.Id];
                QuestionInfo parent;
                // A question whose parent is found becomes that parent's child. Any other question
                // is appended as top-level and linked to the previous top-level question, in
                // Serial order.
                if (!string.IsNullOrEmpty(question.ParentId) && infos.TryGetValue(question.ParentId, out parent))
                {
                    info.ParentQuestion = parent;
                    parent.Children.Add(info);
                }
                else
                {
                    if (Questions.Count > 0)
                    {
                        info.Previous = Questions[Questions.Count - 1];
                        info.Previous.Next = info;
                    }
                    Questions.Add(info);
                }
            }
            // Answering starts at the first top-level question, or at null when the scale has no
            // questions.
            Current = Questions.FirstOrDefault();
        }

        #endregion

        public override string ToString()
        {
            return CategoryName;
        }
    }
}

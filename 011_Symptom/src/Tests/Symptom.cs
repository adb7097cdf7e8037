/*
 * Defines six questionnaire tests. Each is a TestBase subclass tagged with TestAttribute, which
 * names its embedded XML resource, and each supplies a test code, a report, an answer window and
 * an assessment editor. Each test's nested Assessment derives from Common.AssessmentInfo and
 * overrides the three factory methods, so the base class builds this test's own Score,
 * SummaryScore and Level objects when GetAssessment calls ReadFromXml. A score is computed on
 * demand by summing the chosen-answer scores in Assessment.Result whose question InternalId prefix
 * appears in that score's IncludeIds. RCCP adds ranking: it orders its scores, joins the names of
 * the two highest into a type name and looks that name up among its levels.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml;
using System.Windows.Forms;
using Common.Questions.Attributes;
using Common;
using Common.TestQuestion;
using System.Xml.XPath;
using Symptom.Reports;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Templates;
using System.Drawing.Printing;
using DevExpress.XtraEditors;
using Data.DataModel;
using System.Data.SqlClient;
using Symptom.Views.Scales;
using System.Data;
using DevExpress.XtraEditors.Controls;
using Data;
using SystemKernel;
using SystemKernel.Collection;

namespace Symptom.Tests
{
	#region QPZ    
	/// <summary>
	/// QPZ
	/// </summary>
	[TestAttribute(typeof(TestQPZ), "Symptom.Resources.TestQPZ.xml")]
	public class TestQPZ : TestBase
	{
		/// <summary>
		/// Assessment for QPZ; the overrides below make the base class build QPZ-specific score,
		/// summary and level objects.
		/// </summary>
		public class Assessment : Common.AssessmentInfo
		{
			/// <summary>
			/// Summary total over the questions selected by this summary's IncludeIds.
			/// </summary>
			public class SummaryScore : Common.AssessmentInfo.SummaryScoreInfo
			{
				public override double GetTotalScore()
				{
					// Keeps results whose question InternalId starts with a two-character prefix
					// listed in IncludeIds, then adds their answer scores. For example, with
					// IncludeIds holding "A1" and answers A1x=2, A1y=3, B2z=4, the total is 5. An
					// empty Result gives 0. Any InternalId shorter than two characters makes
					// Substring throw.
					return Assessment
						.Result
						.Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2)))
						.Sum(p => p.QuestionChoseEntity.Score);
				}
			}

			#region Score

			/// <summary>
			/// One scale score; it uses the same two-character prefix filter as the summary,
			/// applied to this score's own IncludeIds.
			/// </summary>
			public class Score : Common.AssessmentInfo.ScoreInfo
			{
				public override double GetScore()
				{
					return this.Assessment.Result
						.Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2)))
						.Sum(p => p.QuestionChoseEntity.Score);
				}
			}
			#endregion

			#region Level
			/// <summary>
			/// Adds nothing to LevelInfo, so levels use only the base class's XML handling.
			/// </summary>
			public class Level : Common.AssessmentInfo.LevelInfo
			{

			}
			#endregion

			/// <summary>
			/// Factory hook: the base class calls it for each score it creates, so the nested Score
			/// type, and with it GetScore, is used.
			/// </summary>
			protected override Common.AssessmentInfo.ScoreInfo CreateScore()
			{
				return new Score();
			}

			protected override Common.AssessmentInfo.SummaryScoreInfo CreateSummaryScore()
			{
				return new SummaryScore();

			}

			protected override Common.AssessmentInfo.LevelInfo CreateLevel()
			{
				return new Level();
			}
		}

		/// <summary>
		/// Fixed code identifying this test.
		/// </summary>
		public override string TestCode
		{
			get { return "QPZ"; }
		}


		/// <summary>
		/// Each call returns a new report instance.
		/// </summary>
		public override IReport NewReport()
		{
			return new QPZReport();
		}

		#region IOfTest 成员

		/// <summary>
		/// Builds an empty QPZ Assessment and fills it from the reader, so the factory overrides
		/// decide the concrete score and level types.
		/// </summary>
		public override Common.AssessmentInfo GetAssessment(XmlReader xmlReader)
		{
			Assessment result = new Assessment();
			result.ReadFromXml(xmlReader);

			return result;
		}

		/// <summary>
		/// Opens the assessment editor as an MDI child, or brings an existing one forward.
		/// </summary>
		public override void ShowAssessmentEditor(Form mdiParent)
		{
			foreach (Form form in mdiParent.MdiChildren)
			{
				// The match is a case-sensitive ordinal comparison of the caption with
				// CategoryName. The first match is activated and the method returns, so only one
				// editor per category is opened.
				if (form.Text.Equals(CategoryName))
				{
					form.Activate();
					return;
				}
			}

			// No open child matched, so a new editor is created, captioned with CategoryName so
			// that the next call can find it.
			EditAssessmentFactor editAssessmentFactor = new EditAssessmentFactor();
			editAssessmentFactor.Text = CategoryName;
			editAssessmentFactor.MdiParent = mdiParent;
			editAssessmentFactor.Show();
		}

		/// <summary>
		/// Each get creates a new DefaultAnswer, so callers should keep the instance they receive.
		/// </summary>
		public override ITestWindow TestWindow
		{
			get { return new Views.DefaultAnswer(); }
		}

		#endregion
	}
	#endregion

	#region RCCP
	/// <summary>
	/// RCCP
	/// </summary>
	[TestAttribute(typeof(TestRccp), "Symptom.Resources.TestRccp.xml")]
	public class TestRccp : TestBase
	{
		/// <summary>
		/// Assessment for RCCP. Unlike the other tests, it ranks its scores and selects a level
		/// from the two highest.
		/// </summary>
		public class Assessment : Common.AssessmentInfo
		{
			protected override Common.AssessmentInfo.ScoreInfo CreateScore()
			{
				return new Score();
			}

			protected override Common.AssessmentInfo.SummaryScoreInfo CreateSummaryScore()
			{
				return new SummaryScore();
			}

			protected override Common.AssessmentInfo.LevelInfo CreateLevel()
			{
				return new Level();
			}

			/// <summary>
			/// Concatenates the Name values of the two highest scores, highest first, with no
			/// separator. For example, scores A=12, B=9, C=15 give "CA". Fewer than two scores
			/// makes the indexing throw.
			/// </summary>
			public string TypeName
			{
				get
				{
					StringBuilder sb = new StringBuilder();
					// OrderByDescending is stable, so tied scores keep their order in Scores.
					ScoreInfo[] infos = Scores.OrderByDescending(p => p.GetScore()).ToArray();
					for (int i = 0; i < 2; i++)
					{
						sb.Append(infos[i].Name);
					}

					return sb.ToString();
				}
			}

			/// <summary>
			/// Lists all score titles from highest to lowest, separated by " &gt; ". Titles X, Y, Z
			/// give "X &gt; Y &gt; Z  ", because the last entry still gets both spaces from the
			/// format.
			/// </summary>
			public string GetOrderNames()
			{
				StringBuilder sb = new StringBuilder();
				ScoreInfo[] infos = Scores.OrderByDescending(p => p.GetScore()).ToArray();
				for (int i = 0; i < infos.Length; i++)
				{
					sb.AppendFormat("{0} {1} ", infos[i].Title, i == infos.Length - 1 ? "" : ">");
				}

				return sb.ToString();
			}

			/// <summary>
			/// Returns the highest score. The as cast yields null if that entry is not this nested
			/// Score type; an empty Scores makes the indexing throw.
			/// </summary>
			public Score GetBigScore()
			{
				ScoreInfo[] infos = Scores.OrderByDescending(p => p.GetScore()).ToArray();
				return infos[0] as Score;
			}

			/// <summary>
			/// Finds the level whose Name equals TypeName, ignoring case, so level names must be
			/// written as the two score names concatenated.
			/// </summary>
			public LevelInfo GetLevel()
			{
				string typeName = TypeName;
				foreach (LevelInfo info in Levels)
				{
					if (info.Name.Equals(typeName, StringComparison.OrdinalIgnoreCase))
					{
						return info;
					}
				}

				// Null when no level name matches, so callers must handle a missing level.
				return null;
			}

			#region Score

			/// <summary>
			/// RCCP scale score. It filters on a three-character InternalId prefix, while the RCCP
			/// summary uses two, so IncludeIds entries must have the matching length.
			/// </summary>
			public class Score : Common.AssessmentInfo.ScoreInfo
			{
				/// <summary>
				/// Cached sum; 0 means "not yet computed".
				/// </summary>
				private double score = 0;
				public override double GetScore()
				{
					// Because 0 marks "not computed", a scale whose true sum is 0 is recalculated
					// on every call. Once a non-zero sum is cached, later changes to Result are
					// not reflected.
					if (score == 0)
					{
						score = Assessment.Result
						.Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 3)))
						.Sum(p => p.QuestionChoseEntity.Score);
					}
					return score;
				}

				public string Description { get; set; }

				/// <summary>
				/// Reads the rest of this score's content from the reader and keeps the text of a
				/// Description element, if present.
				/// </summary>
				protected override void OnReadSubContent(XmlReader xmlReader)
				{
					// Loops until the reader has nothing more to read, skipping every node that is
					// not an element.
					while (xmlReader.Read())
					{
						if (xmlReader.NodeType != XmlNodeType.Element)
						{
							continue;
						}

						// The element name is compared ignoring case. If several Description
						// elements appear, the last one read wins.
						if (xmlReader.LocalName.Equals("Description", StringComparison.OrdinalIgnoreCase))
						{
							this.Description = xmlReader.ReadString();
						}
					}
				}

				/// <summary>
				/// Writes Description as a child element, the form that OnReadSubContent looks for.
				/// </summary>
				protected override void OnWriteSubContent(XmlWriter xmlWriter)
				{
					xmlWriter.WriteStartElement("Description");
					xmlWriter.WriteString(this.Description);
					xmlWriter.WriteEndElement();
				}
			}
			#endregion

			#region Level
			/// <summary>
			/// RCCP level with an extra Title attribute, which round-trips through the two hooks
			/// below.
			/// </summary>
			public class Level : Common.AssessmentInfo.LevelInfo
			{
				public string Title { get; set; }

				protected override void OnReadExendAttributes(XmlReader xmlReader)
				{
					this.Title = xmlReader.GetAttribute("Title");
				}

				protected override void OnWriteExendAttributes(XmlWriter xmlWriter)
				{
					xmlWriter.WriteAttributeString("Title", Title);
				}
			}
			#endregion

			/// <summary>
			/// RCCP summary total; it selects questions by a two-character prefix, unlike the RCCP
			/// scale scores.
			/// </summary>
			public class SummaryScore : Common.AssessmentInfo.SummaryScoreInfo
			{
				public override double GetTotalScore()
				{
					return Assessment
						.Result
						.Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2)))
						.Sum(p => p.QuestionChoseEntity.Score);
				}
			}
		}

		public override string TestCode
		{
			get { return "RCCP"; }
		}

		public override IReport NewReport()
		{
			return new RccpReport();
		}

		#region IOfTest 成员

		/// <summary>
		/// Returns an RCCP Assessment, so callers can cast to it to reach TypeName, GetOrderNames
		/// and GetLevel.
		/// </summary>
		public override Common.AssessmentInfo GetAssessment(XmlReader xmlReader)
		{
			Assessment result = new Assessment();
			result.ReadFromXml(xmlReader);

			return result;
		}

		/// <summary>
		/// Same editor lookup as QPZ: an open child captioned with CategoryName is reused,
		/// otherwise a new one is shown.
		/// </summary>
		public override void ShowAssessmentEditor(Form mdiParent)
		{
			foreach (Form form in mdiParent.MdiChildren)
			{
				if (form.Text.Equals(CategoryName))
				{
					form.Activate();
					return;
				}
			}

			EditAssessmentFactor editAssessmentFactor = new EditAssessmentFactor();
			editAssessmentFactor.Text = CategoryName;
			editAssessmentFactor.MdiParent = mdiParent;
			editAssessmentFactor.Show();
		}

		public override ITestWindow TestWindow
		{
			get { return new Views.DefaultAnswer(); }
		}

		#endregion
	}
	#endregion

	#region RESES
	[TestAttribute(typeof(TestRESES), "Symptom.Resources.TestRESES.xml")]
	public class TestRESES : TestBase
	{
		/// <summary>
		/// Assessment for RESES; its scores carry a Tag attribute in their XML.
		/// </summary>
		public class Assessment : Common.AssessmentInfo
		{
			protected override Common.AssessmentInfo.ScoreInfo CreateScore()
			{
				return new Score();
			}

			protected override Common.AssessmentInfo.SummaryScoreInfo CreateSummaryScore()
			{
				return new SummaryScore();
			}

			protected override Common.AssessmentInfo.LevelInfo CreateLevel()
			{
				return new Level();
			}

			public class SummaryScore : Common.AssessmentInfo.SummaryScoreInfo
			{
				public override double GetTotalScore()
				{
					return Assessment
						.Result
						.Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2)))
						.Sum(p => p.QuestionChoseEntity.Score);
				}
			}

			#region Score

			/// <summary>
			/// Two-character prefix score, the same filter as the summary, plus a Tag read from and
			/// written to an attribute.
			/// </summary>
			public class Score : Common.AssessmentInfo.ScoreInfo
			{
				public override double GetScore()
				{
					return this.Assessment.Result
						.Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2)))
						.Sum(p => p.QuestionChoseEntity.Score);
				}

				public string Tag { get; set; }

				/// <summary>
				/// GetAttribute returns null when the attribute is absent, so Tag may be null after
				/// reading.
				/// </summary>
				protected override void OnReadExendAttributes(System.Xml.XmlReader xmlReader)
				{
					this.Tag = xmlReader.GetAttribute("Tag");
				}

				protected override void OnWriteExendAttributes(XmlWriter xmlWriter)
				{
					xmlWriter.WriteAttributeString("Tag", Tag);
				}
			}
			#endregion

			#region Level
			public class Level : Common.AssessmentInfo.LevelInfo
			{

			}
			#endregion


		}

		public override string TestCode
		{
			get { return "RESES"; }
		}

		public override IReport NewReport()
		{
			return new RESESReport();
		}

		#region IOfTest 成员

		public override Common.AssessmentInfo GetAssessment(XmlReader xmlReader)
		{
			Assessment result = new Assessment();
			result.ReadFromXml(xmlReader);

			return result;
		}

		public override void ShowAssessmentEditor(Form mdiParent)
		{
			foreach (Form form in mdiParent.MdiChildren)
			{
				if (form.Text.Equals(CategoryName))
				{
					form.Activate();
					return;
				}
			}

			EditAssessmentFactor editAssessmentFactor = new EditAssessmentFactor();
			editAssessmentFactor.Text = CategoryName;
			editAssessmentFactor.MdiParent = mdiParent;
			editAssessmentFactor.Show();
		}

		public override ITestWindow TestWindow
		{
			get { return new Views.DefaultAnswer(); }
		}

		#endregion
	}
	#endregion



    #region 感觉整合
    /// <summary>
    /// 感觉整合
    /// </summary>
    [TestAttribute(typeof(Testertongganjue), "Symptom.Resources.Testertongganjue.xml")]
    public class Testertongganjue : TestBase
    {
        /// <summary>
        /// Assessment for the sensory-integration test. It has the same structure as RESES:
        /// two-character prefix sums and a Tag attribute on each score.
        /// </summary>
        public class Assessment : Common.AssessmentInfo
        {
            protected override Common.AssessmentInfo.ScoreInfo CreateScore()
            {
                return new Score();
            }

            protected override Common.AssessmentInfo.SummaryScoreInfo CreateSummaryScore()
            {
                return new SummaryScore();
            }

            protected override Common.AssessmentInfo.LevelInfo CreateLevel()
            {
                return new Level();
            }

            public class SummaryScore : Common.AssessmentInfo.SummaryScoreInfo
            {
                public override double GetTotalScore()
                {
                    return Assessment
                        .Result
                        .Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2)))
                        .Sum(p => p.QuestionChoseEntity.Score);
                }
            }

            #region Score

            /// <summary>
            /// Sums the chosen scores of questions whose two-character InternalId prefix is in
            /// IncludeIds; Tag round-trips through the attribute hooks.
            /// </summary>
            public class Score : Common.AssessmentInfo.ScoreInfo
            {
                public override double GetScore()
                {
                    return this.Assessment.Result
                        .Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2)))
                        .Sum(p => p.QuestionChoseEntity.Score);
                }

                public string Tag { get; set; }

                protected override void OnReadExendAttributes(System.Xml.XmlReader xmlReader)
                {
                    this.Tag = xmlReader.GetAttribute("Tag");
                }

                protected override void OnWriteExendAttributes(XmlWriter xmlWriter)
                {
                    xmlWriter.WriteAttributeString("Tag", Tag);
                }
            }
            #endregion

            #region Level
            public class Level : Common.AssessmentInfo.LevelInfo
            {

            }
            #endregion
        }

        /// <summary>
        /// Unlike the other tests, the code is a phrase with a space rather than an abbreviation.
        /// </summary>
        public override string TestCode
        {
            get { return "Feeling integration"; }
        }


        public override IReport NewReport()
        {
            return new ertongganjueReport();
        }

        #region IOfTest 成员

        public override Common.AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            Assessment result = new Assessment();
            result.ReadFromXml(xmlReader);

            return result;
        }

        public override void ShowAssessmentEditor(Form mdiParent)
        {
            foreach (Form form in mdiParent.MdiChildren)
            {
                if (form.Text.Equals(CategoryName))
                {
                    form.Activate();
                    return;
                }
            }

            EditAssessmentFactor editAssessmentFactor = new EditAssessmentFactor();
            editAssessmentFactor.Text = CategoryName;
            editAssessmentFactor.MdiParent = mdiParent;
            editAssessmentFactor.Show();
        }

        public override ITestWindow TestWindow
        {
            get { return new Views.DefaultAnswer(); }
        }

        #endregion
    }
    #endregion
	/// <summary>
	/// QSA test; it follows the same pattern as RESES, with its own resource, code and report.
	/// </summary>
	[TestAttribute(typeof(TestQSA), "Symptom.Resources.TestQSA.xml")]
	public class TestQSA : TestBase
	{
		public class Assessment : Common.AssessmentInfo
		{
			protected override Common.AssessmentInfo.ScoreInfo CreateScore()
			{
				return new Score();
			}

			protected override Common.AssessmentInfo.SummaryScoreInfo CreateSummaryScore()
			{
				return new SummaryScore();
			}

			protected override Common.AssessmentInfo.LevelInfo CreateLevel()
			{
				return new Level();
			}

			public class SummaryScore : Common.AssessmentInfo.SummaryScoreInfo
			{
				public override double GetTotalScore()
				{
					return Assessment
						.Result
						.Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2)))
						.Sum(p => p.QuestionChoseEntity.Score);
				}
			}

			#region Score

			/// <summary>
			/// QSA scale score; it uses the two-character prefix filter and has a Tag attribute,
			/// like the RESES score.
			/// </summary>
			public class Score : Common.AssessmentInfo.ScoreInfo
			{
				public override double GetScore()
				{
					return this.Assessment.Result
						.Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2)))
						.Sum(p => p.QuestionChoseEntity.Score);
				}

				public string Tag { get; set; }

				protected override void OnReadExendAttributes(System.Xml.XmlReader xmlReader)
				{
					this.Tag = xmlReader.GetAttribute("Tag");
				}

				protected override void OnWriteExendAttributes(XmlWriter xmlWriter)
				{
					xmlWriter.WriteAttributeString("Tag", Tag);
				}
			}
			#endregion

			#region Level
			public class Level : Common.AssessmentInfo.LevelInfo
			{

			}
			#endregion
		}

		public override string TestCode
		{
			get { return "QSA"; }
		}


		public override IReport NewReport()
		{
			return new QSAReport();
		}

		#region IOfTest 成员

		public override Common.AssessmentInfo GetAssessment(XmlReader xmlReader)
		{
			Assessment result = new Assessment();
			result.ReadFromXml(xmlReader);

			return result;
		}

		public override void ShowAssessmentEditor(Form mdiParent)
		{
			foreach (Form form in mdiParent.MdiChildren)
			{
				if (form.Text.Equals(CategoryName))
				{
					form.Activate();
					return;
				}
			}

			EditAssessmentFactor editAssessmentFactor = new EditAssessmentFactor();
			editAssessmentFactor.Text = CategoryName;
			editAssessmentFactor.MdiParent = mdiParent;
			editAssessmentFactor.Show();
		}

		public override ITestWindow TestWindow
		{
			get { return new Views.DefaultAnswer(); }
		}

		#endregion
	}
	
	#region CABP
	/// <summary>
	/// CABP
	/// </summary>
	[TestAttribute(typeof(TestC), "Symptom.Resources.TestC.xml")]
	public class TestC : TestBase
	{
		/// <summary>
		/// Assessment for the CABP test, built the same way as RESES.
		/// </summary>
		public class Assessment : Common.AssessmentInfo
		{
			protected override Common.AssessmentInfo.ScoreInfo CreateScore()
			{
				return new Score();
			}

			protected override Common.AssessmentInfo.SummaryScoreInfo CreateSummaryScore()
			{
				return new SummaryScore();
			}

			protected override Common.AssessmentInfo.LevelInfo CreateLevel()
			{
				return new Level();
			}

			public class SummaryScore : Common.AssessmentInfo.SummaryScoreInfo
			{
				public override double GetTotalScore()
				{
					return Assessment
						.Result
						.Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2)))
						.Sum(p => p.QuestionChoseEntity.Score);
				}
			}

			#region Score

			/// <summary>
			/// CABP scale score; it uses the two-character prefix sum and a Tag attribute.
			/// </summary>
			public class Score : Common.AssessmentInfo.ScoreInfo
			{
				public override double GetScore()
				{
					return this.Assessment.Result
						.Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2)))
						.Sum(p => p.QuestionChoseEntity.Score);
				}

				public string Tag { get; set; }

				protected override void OnReadExendAttributes(System.Xml.XmlReader xmlReader)
				{
					this.Tag = xmlReader.GetAttribute("Tag");
				}

				protected override void OnWriteExendAttributes(XmlWriter xmlWriter)
				{
					xmlWriter.WriteAttributeString("Tag", Tag);
				}
			}
			#endregion

			#region Level
			public class Level : Common.AssessmentInfo.LevelInfo
			{

			}
			#endregion


		}

		/// <summary>
		/// The code is "CABP", although the class and its resource are named TestC.
		/// </summary>
		public override string TestCode
		{
			get { return "CABP"; }
		}

		public override IReport NewReport()
		{
			return new CReport();
		}

		#region IOfTest 成员

		public override Common.AssessmentInfo GetAssessment(XmlReader xmlReader)
		{
			Assessment result = new Assessment();
			result.ReadFromXml(xmlReader);

			return result;
		}

		/// <summary>
		/// Reuses an open editor whose caption equals CategoryName, or creates and shows a new one.
		/// </summary>
		public override void ShowAssessmentEditor(Form mdiParent)
		{
			foreach (Form form in mdiParent.MdiChildren)
			{
				if (form.Text.Equals(CategoryName))
				{
					form.Activate();
					return;
				}
			}

			EditAssessmentFactor editAssessmentFactor = new EditAssessmentFactor();
			editAssessmentFactor.Text = CategoryName;
			editAssessmentFactor.MdiParent = mdiParent;
			editAssessmentFactor.Show();
		}

		/// <summary>
		/// Returns a new DefaultAnswer window on each access.
		/// </summary>
		public override ITestWindow TestWindow
		{
			get { return new Views.DefaultAnswer(); }
		}

		#endregion
	}
    #endregion
}

/*
 * Defines the MHT test, whose Assessment ranks its scores rather than only adding them up. Each
 * Score sums the chosen-answer scores of results whose question InternalId starts with a
 * three-character id from IncludeIds, and caches any nonzero total. The Assessment sorts Scores by
 * that value to give a type name from the two highest Score names, an ordered title list and the
 * single top score. GetLevel uses the type name to pick the Level with the same Name. Scores carry
 * a Description child element and Levels a Title attribute, and both are kept when written back to
 * XML.
 */
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Common;
using Common.Questions.Attributes;
using Common.TestQuestion;
using Symptom.Reports;
using Symptom.Views;
using Symptom.Views.Scales;

namespace Symptom.Tests
{
    [Test(typeof(TestMHT), "Symptom.Resources.TestMHT.xml")]
    public class TestMHT : TestBase
    {
        public class Assessment : AssessmentInfo
        {
            protected override AssessmentInfo.ScoreInfo CreateScore()
            {
                return new Score();
            }

            protected override AssessmentInfo.SummaryScoreInfo CreateSummaryScore()
            {
                return new SummaryScore();
            }

            protected override AssessmentInfo.LevelInfo CreateLevel()
            {
                return new Level();
            }

            public string TypeName
            {
                get
                {
                    var names = new StringBuilder();
                    // OrderByDescending is stable, so equal scores keep their order in Scores.
                    var scores = Scores.OrderByDescending(p => p.GetScore()).ToArray();
                    // Joins the Names of the two highest scores with no separator: names A, B and
                    // C scoring 5, 9 and 7 give "BC". Fewer than two scores makes the index throw.
                    for (int i = 0; i < 2; i++)
                    {
                        names.Append(scores[i].Name);
                    }
                    return names.ToString();
                }
            }
            /// <summary>
            /// 得分倒序名称
            /// </summary>
            public string GetOrderNames()
            {
                var names = new StringBuilder();
                var scores = Scores.OrderByDescending(p => p.GetScore()).ToArray();
                for (int i = 0; i < scores.Length; i++)
                {
                    // Each title is followed by " > " except the last, which is followed by two
                    // spaces. Titles X and Y scoring 3 and 8 give "Y > X  ".
                    names.AppendFormat("{0} {1} ",scores[i].Title, i == scores.Length - 1 ? "" : ">");
                }
                return names.ToString();
            }


            public Score GetBigScore()
            {
                var score = Scores.OrderByDescending(p => p.GetScore()).ToArray();
               
                // Throws when Scores is empty, and the as cast gives null if the top entry is not
                // this Score type.
                return score[0] as Score;
            }

            public LevelInfo GetLevel()
            {
                var type = TypeName;
                foreach (var levelInfo in this.Levels)
                {
                    // Matches TypeName ignoring case, so a level named "bc" fits "BC". The first
                    // match wins, and null means no level has that name.
                    if (levelInfo.Name.Equals(type,System.StringComparison.OrdinalIgnoreCase))
                    {
                        return levelInfo;
                    }
                }

                return null;
            }

            public class SummaryScore : SummaryScoreInfo
            {
                public override double GetTotalScore()
                {
                    // Unlike Score.GetScore, this matches the first two characters of the
                    // InternalId, not three.
                    return Assessment.Result.Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))).Sum(p => p.QuestionChoseEntity.Score);
                }
            }


            public class Score : ScoreInfo
            {
                double score = 0;
                string _description;

                public string Description
                {
                    get { return _description; }
                    set { _description = value; }
                }




                public override double GetScore()
                {
                    // Zero doubles as "not yet computed". A score that sums to 0 is recomputed on
                    // every call, while any other value is kept even if Result changes later. Here
                    // the prefix is three characters, so an id "1234" counts under "123".
                    if (score == 0)
                        score =
                            Assessment.Result.Where(
                                p =>
                                IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 3))).Sum
                                (p => p.QuestionChoseEntity.Score);
                    return score;
                }

                protected override void OnReadSubContent(System.Xml.XmlReader xmlReader)
                {
                    // Reads on until the reader ends. If several Description elements appear, the
                    // last one is kept.
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != System.Xml.XmlNodeType.Element) continue;

                        if (xmlReader.LocalName.Equals("Description", System.StringComparison.OrdinalIgnoreCase))
                        {
                            Description = xmlReader.ReadString();
                        }
                    }
                }

                protected override void OnWriteSubContent(XmlWriter xmlWriter)
                {
                    // The element is written even when Description is unset.
                    xmlWriter.WriteStartElement("Description");

                    xmlWriter.WriteString(Description);
                    xmlWriter.WriteEndElement();
                }
            }


            /// <summary>
            /// 每个类型的描述信息
            /// </summary>
            public class Level : LevelInfo
            {
                string _title;

                public string Title
                {
                    get { return _title; }
                    set { _title = value; }
                }

                protected override void OnReadExendAttributes(XmlReader xmlReader)
                {
                    // Title becomes null when the attribute is absent.
                    this.Title = xmlReader.GetAttribute("Title");
                }

                protected override void OnWriteExendAttributes(XmlWriter xmlWriter)
                {
                    xmlWriter.WriteAttributeString("Title", Title);
                }
            }
        }

        public override string TestCode
        {
            get { return "MHT"; }
        }

        public override IReport NewReport()
        {
            return new MHTReport();
        }



        public override AssessmentInfo GetAssessment(System.Xml.XmlReader xmlReader)
        {
            var a = new Assessment();
            a.ReadFromXml(xmlReader);

            return a;
        }

        public override void ShowAssessmentEditor(Form mdiParent)
        {
            foreach (Form form in mdiParent.MdiChildren)
            {
                // An open MDI child titled with CategoryName is activated instead of a second
                // editor being created.
                if (form.Text.Equals(this.CategoryName))
                {
                    form.Activate();
                    return;
                }
            }
            var f = new EditAssessmentFactor
            {
                Text = this.CategoryName,
                MdiParent = mdiParent
            };
            f.Show();
        }
        public override ITestWindow TestWindow
        {
            // Every read of this property creates a new answer window.
            get { return new DefaultAnswer(); }
        }
    }
}

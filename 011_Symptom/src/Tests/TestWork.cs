/*
 * Defines the WORK test and its assessment, where each score is built from titled sub-scores
 * rather than directly from the questions. Reading XML fills each Score's sub-scores and
 * description from Group and Description elements, and writing puts them back in the same shape.
 * Each sub-score sums the chosen-answer scores for questions whose three-character id prefix is in
 * its Include list. The assessment ranks its scores highest first: the top three names form
 * TypeName, which GetLevel matches against level names, while GetOrderNames and GetBigScore expose
 * the ordering.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Symptom.Views;
using Symptom.Reports;
using Symptom.Views.Scales;
using Common.Questions.Attributes;
using System.Windows.Forms;
using System.Xml;
using Common;

namespace Symptom.Tests
{
    [Test(typeof(TestWork), "Symptom.Resources.TestWork.xml")]
    public class TestWork : TestBase
    {
        public override  string TestCode
        {
	        get { return "WORK"; }
        }
        
       public override Common.IReport NewReport()
       {
           return new WorkReport();
       }

       public override AssessmentInfo GetAssessment(XmlReader xmlReader)
       {
           Assessment result = new Assessment();
           result.ReadFromXml(xmlReader);
           return result;
       }

       /// <summary>
       /// An open child titled CategoryName is activated instead of opening a duplicate editor.
       /// </summary>
       public override void ShowAssessmentEditor(Form mdiParent)
       {
           foreach (Form f in mdiParent.MdiChildren)
           {
               if (f.Text.Equals(CategoryName))
               {
                   f.Activate();
                   return;
               }
           }
           EditAssessmentFactor editor = new EditAssessmentFactor();
           editor.Text = CategoryName;
           editor.MdiParent = mdiParent;
           editor.Show();
       }

       public override Common.TestQuestion.ITestWindow TestWindow
       {
           get { return new DefaultAnswer(); }
       }

       public class Assessment : AssessmentInfo
       {
           protected override ScoreInfo  CreateScore()
           {
               return new Score();
           }

           protected override SummaryScoreInfo  CreateSummaryScore()
           {
               return new SummaryScore();
           }

           protected override LevelInfo  CreateLevel()
           {
               return new Level();
           }

           public class SummaryScore : SummaryScoreInfo
           {
               
               public override double GetTotalScore()
               {
                   // Unlike Score.GetScore, this total is taken straight from the answers. It sums
                   // the chosen score of each result whose InternalId prefix is in IncludeIds, so
                   // it does not depend on sub-scores having been read.
                   return (from p in Assessment.Result
                           where IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 3))           
                           select p.QuestionChoseEntity.Score).Sum();
               }
           }
           public class Score : ScoreInfo
           {

               public Score()
               {
                   // Starts empty, so GetScore returns 0 and writing emits an empty Group when the
                   // XML carried no sub-scores.
                   SubScores = new List<SubScore>();
               }

               public List<SubScore> SubScores
               {
                   get;
                   set;
               }

               public string Description
               {
                   get;
                   set;
               }

               public override double GetScore()
               {
                   // A score is the sum of its sub-scores; for example, sub-scores of 4 and 6 give
                   // 10.
                   return (from p in SubScores
                           select p.GetScore()).Sum();
               }


               protected override void OnReadSubContent(System.Xml.XmlReader xmlReader)
               {
                   // Reads to the end of the given reader and acts only on elements. A Group hands
                   // its subtree to LoadSubScores, and Description takes the element's text; names
                   // match case-insensitively.
                   while (xmlReader.Read())
                   {
                       if (xmlReader.NodeType != System.Xml.XmlNodeType.Element)
                           continue;
                       else if (xmlReader.LocalName.Equals("Group",StringComparison.OrdinalIgnoreCase))
                           LoadSubScores(xmlReader.ReadSubtree());
                       else if (xmlReader.LocalName.Equals("Description",StringComparison.OrdinalIgnoreCase))
                           Description = xmlReader.ReadString();
                   }
               }

               private void LoadSubScores(System.Xml.XmlReader xmlReader)
               {
                   while (xmlReader.Read())
                   {
                       if (xmlReader.NodeType != System.Xml.XmlNodeType.Element)
                           continue;
                       else if (xmlReader.LocalName.Equals("SubScore", StringComparison.OrdinalIgnoreCase))
                       {
                           SubScore subScore = new SubScore();
                           // The parent link lets the sub-score reach the assessment's answers in
                           // GetScore.
                           subScore.Parent = this;
                           subScore.Title = xmlReader.GetAttribute("Title");
                           // Include is required: a missing attribute gives null and Split throws.
                           // Entries are trimmed, so "A01, A02" yields A01 and A02, matching the
                           // comma-joined form that OnWriteSubContent writes.
                           subScore.Include = xmlReader.GetAttribute("Include").Split(',');
                           for (int i = 0; i < subScore.Include.Length; i++)
                           {
                               subScore.Include[i] = subScore.Include[i].Trim();
                           }
                           SubScores.Add(subScore);
                       }
                   }
               }

               protected override void OnWriteSubContent(System.Xml.XmlWriter xmlWriter)
               {
                   xmlWriter.WriteStartElement("Group");
                   foreach (SubScore subScore in SubScores)
                   {
                       xmlWriter.WriteStartElement("SubScore");
                       xmlWriter.WriteAttributeString("Title", subScore.Title);
                       StringBuilder keys = new StringBuilder();
                       for (int i = 0; i < subScore.Include.Length; i++)
                       {
                           // Joins the ids with commas and no trailing comma, for example
                           // A01,A02,A03, which LoadSubScores splits back.
                           keys.AppendFormat("{0}{1}", subScore.Include[i], i == subScore.Include.Length - 1 ? "" : ",");
                       }

                       xmlWriter.WriteAttributeString("Include", keys.ToString());
                       xmlWriter.WriteEndElement();
                   }
                   xmlWriter.WriteEndElement();

                   xmlWriter.WriteStartElement("Description");
                   xmlWriter.WriteString(Description);
                   xmlWriter.WriteEndElement();

               }

               public class SubScore
               {
                   double score;
                   public Score Parent
                   {
                       get;
                       set;
                   }

                   public string Title
                   {
                       get;
                       set;
                   }

                   public string[] Include
                   {
                       get;
                       set;
                   }

                   /// <summary>
                   /// Sums the chosen-answer scores of results whose three-character id prefix is
                   /// in Include. A nonzero sum is kept in score and returned on later calls
                   /// without rescanning, while a sum of 0 is recomputed on each call.
                   /// </summary>
                   public double GetScore()
                   {
                       if (score == 0)
                       {
                           score = Parent.Assessment.Result.Where(p => Include.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 3))).Sum(p=>p.QuestionChoseEntity.Score);
                       }
                       return score;
                   }
               }
           }


           public class Level : LevelInfo
           {

           }

           public string TypeName
           {
               get
               {
                   StringBuilder typeName = new StringBuilder();
                   // Orders scores highest first and concatenates the Names of the top three. For
                   // scores named A, B, C and D worth 2, 9, 5 and 7, this gives "BDC". Fewer than
                   // three scores make the index go out of range.
                   ScoreInfo[] array = (from p in Scores orderby p.GetScore() descending select p).ToArray();
                   for (int i = 0; i < 3;i++ )
                   {
                       typeName.Append(array[i].Name);
                   }
                   return typeName.ToString();
               }
           }
         
           public string GetOrderNames()
           {
               StringBuilder orderNames = new StringBuilder();
               ScoreInfo[] array = (from p in Scores orderby p.GetScore() descending select p).ToArray();
               for (int i = 0; i < array.Length; i++)
               {
                   // Separates titles with " > ". Titles X, Y and Z give "X > Y > Z  ", with two
                   // trailing spaces after the last.
                   orderNames.AppendFormat("{0} {1} ",array[i].Title, i == array.Length -1 ? "":">");
               }
               return orderNames.ToString();
           }

           public Score GetBigScore()
           {
               ScoreInfo[] array = (from p in Scores orderby p.GetScore() descending select p).ToArray();
               // Throws on an empty Scores list, and returns null if the highest entry is not a
               // Score.
               return array[0] as Score;
           }

           public LevelInfo GetLevel()
           {
               // Returns the level whose Name equals TypeName, ignoring case. Null means that no
               // level matches the top-three combination.
               string name = TypeName;
               foreach(LevelInfo level in Levels)
               {
                   if (level.Name.Equals(name,StringComparison.OrdinalIgnoreCase))
                   {
                       return level;
                   }
               }
               return null;
           }
       }
    }
}

/*
 * Fills the MMSE report controls built in the designer partial by overriding four ReportBase
 * hooks. The header hook writes the agency, title, maker and test/patient numbers. The patient
 * hook fills the demographic table. The body hook writes six rounded factor scores, picks a
 * severity band from the total and writes matching result text. The footer hook writes the signer
 * and today's date.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using Common;
using Common.Dictionary;
using Data.DataModel;
using SystemKernel.Authorization.Member;


namespace Symptom.Reports
{
    //MMSE
    public partial class MmseReport : ReportBase
    {

        public MmseReport()
        {
            // Creates every label and cell first, so the hooks below have controls to write into.
            InitializeComponent();
            DisplayName = "简明心理状况检测结果报告单";
        }

        #region Protected Methods (4)

        protected override void OnSetReportHeader(TestOfPatient data, AssessmentInfo assessment)
        {
            labelAgency.Text = assessment.Agency;
            labelTitle.Text = assessment.Title;
            labelMake.Text = ReportMaker.getmake();
            labelHeardTest.Text = string.Format("心测号：{0}", data.Id);
            labelPatientNumber.Text = string.Format("编  号：{0}", data.PatientEntity.PatientNumber);

            // The hospital number is written only when the patient's treatment value reads "住院";
            // otherwise labelHospitalNumber keeps its designer state, which has no text.
            if (Common.Dictionary.TreatmentModelKeys.Instance.FindByKey(data.PatientEntity.Treatment).ValueAsString == "住院")
            {
                labelHospitalNumber.Text = string.Format("住院号：{0}", data.PatientEntity.HospitalNumber);
            }
        }

        protected override void OnSetPatientInfo(TestOfPatient data)
        {
            cellPatientName.Text = data.PatientEntity.PatientName;
            cellSex.Text = BrilaTor.Dictionary.DictionarySex.Instance.FindByKey(data.PatientEntity.Sex).ValueAsString;
            cellPeople.Text = Common.Dictionary.PeopleKeys.Instance.FindByKey(data.PatientEntity.People).ValueAsString;
            cellMarital.Text = Common.Dictionary.MaritalKeys.Instance.FindByKey(data.PatientEntity.Marital).ValueAsString;
            cellEducation.Text = Common.Dictionary.EducationKeys.Instance.FindByKey(data.PatientEntity.Education).ValueAsString;
            cellAge.Text = data.PatientEntity.Address+"岁";
            cellProfession.Text = Common.Dictionary.ProfessionKeys.Instance.FindByKey(data.PatientEntity.Profession).ValueAsString;
            cellRegion.Text = data.PatientEntity.Region;
            // "D" is the long date pattern of the current culture, taken from the record's
            // Modified time.
            cellTestDate.Text = data.Modified.ToString("D");
            
        }

        protected override void OnSetReportBody(TestOfPatient data, AssessmentInfo assessment)
        {
            // Scores are sorted by Name, and positions 0–5 go to cellScore1–6 in that order, under
            // the fixed designer column titles. The array must hold at least six entries, or the
            // indexing throws.
            var assessmentScoreInfos = assessment.Scores.OrderBy(p => p.Name).ToArray();
            // "N0" rounds the score to a whole number before parsing it back. For example, 3.6
            // gives "4" and then 4.
            var IntScore1 = Convert.ToInt32(assessmentScoreInfos[0].GetScore().ToString("N0"));
            var IntScore2 = Convert.ToInt32(assessmentScoreInfos[1].GetScore().ToString("N0"));
            var IntScore3 = Convert.ToInt32(assessmentScoreInfos[2].GetScore().ToString("N0"));
            var IntScore4 = Convert.ToInt32(assessmentScoreInfos[3].GetScore().ToString("N0"));
            var IntScore5 = Convert.ToInt32(assessmentScoreInfos[4].GetScore().ToString("N0"));
            var IntScore6 = Convert.ToInt32(assessmentScoreInfos[5].GetScore().ToString("N0"));
            cellScore1.Text = string.Format("  {0} ",IntScore1);
            cellScore2.Text = string.Format("  {0} ", IntScore2);
            cellScore3.Text = string.Format("  {0} ", IntScore3);
            cellScore4.Text = string.Format("  {0} ", IntScore4);
            cellScore5.Text = string.Format("  {0} ", IntScore5);
            cellScore6.Text = string.Format("  {0} ", IntScore6);  
            
            var totalScore = assessment.TotalScore.GetTotalScore();
            var level = assessment.GetAssessmentLevel(totalScore);

            string text = string.Empty;
            // The bands are 25–40, 21–24, 10–20 and 0–9. Only the last band that matches writes
            // labelTotalScore and text. A total of 22 takes the second band. A total outside 0–40
            // matches none, which leaves the designer RTF and an empty text.
            if (totalScore >= 25 && totalScore <= 40)
            {
                labelTotalScore.Html = string.Format("总分：<u> {0} </u> 分 &nbsp;&nbsp;&nbsp;&nbsp;评定结果:正常 ", totalScore);
                // The normal band sets no explanation, so labelResult only shows an underlined
                // blank.
                text = "";
            }
            if (totalScore >= 21 && totalScore <= 24)
            {
                labelTotalScore.Html =string.Format( "总分：{0} 分&nbsp;&nbsp;&nbsp;&nbsp;评定结果:轻度认知功能障碍",totalScore);
                text = "</br>&nbsp;&nbsp;&nbsp;&nbsp;认知功能轻度受损，最为普通的是记忆障碍，主要表现为近事记忆和即刻记忆下降，对讲过不久的话和做过的事则容易遗忘。常有遗失物品的情况发生，语言能力也轻度受损，有时会词不达意，或讲话啰嗦。偶尔有情绪不稳，表现出欣快，或易激动，注意力集中稍差，计算和抽象思维能力减退，表现不愿计算或计算较简单的东西显得比较费力、缓慢。";
            }
            if (totalScore >= 10 && totalScore <= 20)
            {
                labelTotalScore.Html =string.Format("总分： {0} 分&nbsp;&nbsp;&nbsp;&nbsp;评定结果:中度认知功能障碍",totalScore);
                text = "</br>&nbsp;&nbsp;&nbsp;&nbsp;认知功能中度程度受损，突出的表现为记忆障碍，尤以近事记忆和即刻记忆下降更明显，经常遗失物品，刚讲过的话、做过的事转身即忘，故会怀疑别人偷他（她）东西。语言表达能力也下降，经常有答非所问或词不达意，有时讲话反复啰嗦。理解能力很差，只能完成非常简单的对语言的理解和指示执行，计算能力也很差。经常有情绪不稳，多为欣快和易激动，也可见到情感淡漠或表情平淡的表现，常有外出而无法认识回家的路，造成四处乱走，生活需人照顾。";
            }
            if (totalScore >= 0 && totalScore <= 9)
            {
                labelTotalScore.Html = string.Format("总分： {0}  分&nbsp;&nbsp;&nbsp;&nbsp;评定结果:重度认知功能障碍", totalScore);
                text = "</br>&nbsp;&nbsp;&nbsp;&nbsp;认知功能受损明显，经常无法进行有效的交谈，往往词不达意，而使别人难以理解，有时数问一答。记忆下降最为突出，从即刻记忆到近事记忆甚至远事记忆也受到损害，表现为叫不出亲人的名字，不认识家人，计算和常识严重受损，甚至不知饥饱，情绪经常不稳、欣快、易怒、或者呆滞，简单的生活都无法自理，完全需人照顾。 ";
            }

            // Each non-empty explanation starts with a line break and four spaces, so the
            // underlined paragraph begins on its own indented line.
            labelResult.Html = string.Format("<u> {0} </u>", text);
            // Both rich-text controls get 12pt 宋体 after their Html is set.
            labelTotalScore.Font = new Font("宋体", 12);
            labelResult.Font = new Font("宋体", 12);


        }

        protected override void OnSetReportFooter()
        {
            // The signer is the full name of the currently logged-in user.
            labelMan.Text = string.Format("签名:{0}", LoginUserInfo.LoginUser.FullName);
            // The printed date is the day the report is generated, in long date form, not the test
            // date.
            printDate.Text = DateTime.Today.ToLongDateString();
        }

        #endregion Protected Methods 
    }
}

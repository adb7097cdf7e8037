/*
 * Fills the CRT result report whose bands and controls are built by InitializeComponent, through
 * four ReportBase overrides that read a TestOfPatient record, its PatientEntity and an
 * AssessmentInfo. The header and patient overrides copy identity fields and dictionary-decoded
 * values into fixed labels and table cells, and the footer override writes the signer and today's
 * date. The body override fills the score table and appends rows for the assessment's levels and
 * child levels. It then gets an IQ and percent from GetIQ, replaces them from whole-number tables
 * keyed on the age held in Address when that parses, and picks the level name from the final IQ.
 */
using System;
using System.Drawing;
using BrilaTor.Dictionary;
using Common;
using Common.Dictionary;
using SystemKernel.Authorization;
using Member = SystemKernel.Authorization.Member;
using Data.DataModel;
using static Symptom.Tests.TestCrt;
using Torvivan;

namespace Symptom.Reports
{
	public partial class CrtReport : ReportBase
	{
		/// <summary>
		/// Control fields start as null and are only assigned by InitializeComponent, so it must
		/// run here, before any On... override writes to cellPatientName, tableScore, percentTable
		/// and the rest.
		/// </summary>
		public CrtReport()
		{
			// Creates every band, label, line and table, fills the "--" placeholders in the value
			// cells, sets the column weights, and adds each control to its band.
			InitializeComponent();
            // Set after InitializeComponent. DisplayName is separate from labelTitle, whose
            // designer text OnSetReportHeader replaces with the assessment's own title.
            this.DisplayName = "瑞文测验联合型结果分析报告单";
		}

		/// <summary>
		/// Fills the header: agency, title, the line from ReportMaker.getmake(), the record and patient
		/// numbers, and the hospital number for inpatients.
		/// </summary>
		protected override void OnSetReportHeader(TestOfPatient data, AssessmentInfo assessment)
		{
			
			// Agency comes from the assessment and not from the patient record. It replaces the
			// placeholder text that the designer put in the top label of the header band.
			labelAgency.Text = assessment.Agency;	// 机构

			// Replaces the fixed heading text set in the designer, so the printed title is
			// whatever the assessment supplies.
			labelTitle.Text = assessment.Title;		// 标题

            // labelMake sits right-aligned in italics under the title. Its text comes from the
            // static ReportMaker.getmake() call and replaces the designer placeholder.
            labelMake.Text = ReportMaker.getmake();

            // Uses the test record's Id and not the patient number. For example, an Id of 1024
            // prints as 心测号：1024, using string.Format's default text for the Id's type.
            labelHeardTest.Text = string.Format("心测号：{0}", data.Id);    // 心测号
            DataAccess code = new DataAccess();
			
			// 病例号
			labelPatientNumber.Text = string.Format("编  号：{0}", data.PatientEntity.PatientNumber);
            // The stored treatment key is turned into display text through TreatmentModelKeys and
            // compared with 住院 exactly. Only on that match is the hospital number shown. Any other
            // value leaves xrLabel5 with no text, because the designer gives it none.
            if (Common.Dictionary.TreatmentModelKeys.Instance.FindByKey(data.PatientEntity.Treatment).ValueAsString == "住院")
            {
                // xrLabel5 sits 23 units below labelPatientNumber at the same x, which is itself
                // below labelHeardTest. The hospital number therefore reads as the third line of
                // the right-hand identity block.
                xrLabel5.Text = string.Format("住院号：{0}", data.PatientEntity.HospitalNumber);
            }
		}

		/// <summary>
		/// Copies the patient fields into the value cells of xrTable1's three rows. Coded fields go
		/// through their dictionary singletons so the cells show text rather than stored keys.
		/// Name, region and the age cell take the stored strings directly.
		/// </summary>
		protected override void OnSetPatientInfo(TestOfPatient data)
		{
			// Replaces the "--" placeholder with the stored name, unchanged.
			cellPatientName.Text = data.PatientEntity.PatientName; // 姓名
			// The stored sex key is looked up in the DictionarySex singleton, and ValueAsString
			// gives the printed text. The lookup therefore depends on the key being present in
			// that dictionary.
			cellSex.Text = DictionarySex.Instance.FindByKey(data.PatientEntity.Sex).ValueAsString;	// 性别
			// Same key-to-text lookup as sex, here through PeopleKeys, for the 民族 cell at the end
			// of the first row.
			cellPeople.Text = PeopleKeys.Instance.FindByKey(data.PatientEntity.People).ValueAsString;	// 民族
			// Marital key decoded through MaritalKeys. It fills the second-row cell that sits
			// under the age cell.
			cellMarital.Text = MaritalKeys.Instance.FindByKey(data.PatientEntity.Marital).ValueAsString;	// 婚姻
			// Education key decoded through EducationKeys. It fills the first value cell of the
			// second row, under the name.
			cellEducation.Text = EducationKeys.Instance.FindByKey(data.PatientEntity.Education).ValueAsString;	// 文化
            // The age cell is built from PatientEntity.Address with 岁 appended, so an Address of
            // "35" prints 35岁. OnSetReportBody parses the same Address as whole years to choose
            // its IQ table, so both places read one field.
            cellAge.Text = data.PatientEntity.Address + "岁";			// 年龄
			// Profession key decoded through ProfessionKeys, in the wider second-row cell under
			// sex.
			cellProfession.Text = ProfessionKeys.Instance.FindByKey(data.PatientEntity.Profession).ValueAsString;	// 职业
			// Region is a plain string shown as stored, beside the 病区号 caption.
			cellRegion.Text = data.PatientEntity.Region;		// 病区

			// Uses the record's Modified time as the test date. The "D" standard format gives the
			// long date pattern of the current thread culture, so the text depends on the machine
			// that builds the report.
			cellTestDate.Text = data.Modified.ToString("D");	// 测验日期

		}

		/// <summary>
		/// Fills the score table, builds the two reference tables, then works out the total, IQ and
		/// percent and prints them with a level name. IQ and percent start from GetIQ and may be
		/// replaced by the age tables below. The level name is chosen again from the final IQ at
		/// the end, so these steps must stay in this order.
		/// </summary>
		protected override void OnSetReportBody(TestOfPatient data, AssessmentInfo assessment)
		{
			// 小项分值
			for (int i=0;i<assessment.Scores.Count;i++)
			{
				// Column 0 of each score row holds the fixed captions 单元 and 分数, so score i goes
				// into column i+1. The designer gives each row seven cells, which leaves room for
				// at most six entries in Scores.
				tableScore.Rows[0].Cells[i+1].Text = assessment.Scores[i].Title;
				// "N0" rounds to a whole number and adds group separators, so 7.6 prints 8 and
				// 1234 prints 1,234. If there are fewer than six scores, the remaining header
				// cells keep their designer letters and the value cells keep "--".
				tableScore.Rows[1].Cells[i+1].Text = assessment.Scores[i].GetScore().ToString("N0");
			}

            // Appends one percentTable row per assessment level, below the 智商/等级/百分位 header, and
            // adds any child levels of that level to mentallyTable. Each level is converted with
            // an as-cast to CrtAssessment.CrtLevel, which gives null for any other type.
            for (int i = 0; i < assessment.Levels.Count; i++)
            {
                // Declared inside the loop, so each pass works only on the row that InsertRowBelow
                // has just returned.
                DevExpress.XtraReports.UI.XRTableRow row;

                // InsertRowBelow(null) adds a row to percentTable and returns it. The code then
                // writes cells 0 to 2, so it relies on the new row having the same three columns
                // as the header row.
                row = percentTable.InsertRowBelow(null);
                // MinScore and MaxScore bound the level's IQ range. double.MinValue and
                // double.MaxValue mark an open end, and the checks just below test for those
                // values.
                double min = (assessment.Levels[i] as Symptom.Tests.TestCrt.CrtAssessment.CrtLevel).MinScore;
                double max = (assessment.Levels[i] as Symptom.Tests.TestCrt.CrtAssessment.CrtLevel).MaxScore;
                // Open lower end: only the upper limit is printed, followed by 以下, so a MaxScore
                // of 69 gives 69以下. This test comes first, so a level with both ends open also
                // prints in this form.
                if (min == double.MinValue)
                {
                    // The (int) cast truncates toward zero, so a MaxScore of 69.9 would print 69.
                    row.Cells[0].Text = string.Format("{0}以下", (int)max); 
                }
                else if (max == double.MaxValue)
                {
                    // Open upper end: only the lower limit is printed, followed by 以上, so a
                    // MinScore of 130 gives 130以上.
                    row.Cells[0].Text = string.Format("{0}以上", (int)min); 
                }
                else
                {
                    // Both ends closed: printed as min-max after truncation, so bounds of 90 and
                    // 109 give 90-109.
                    row.Cells[0].Text = string.Format("{0}-{1}", (int)min, (int)max);
                }
                // The range column is left-aligned with a 50-unit left padding, so ranges start at
                // one indent under the centred header. The last PaddingInfo argument gives the
                // padding's dpi as 100.
                row.Cells[0].TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                row.Cells[0].Padding = new DevExpress.XtraPrinting.PaddingInfo(50, 0, 0, 0, 100);
                // The level name goes into the middle 等级 column exactly as stored on the level.
                row.Cells[1].Text = assessment.Levels[i].Name;
                // "{0:N2}" prints two decimals, so a Percent of 2.2 shows 2.20 and 50 shows 50.00.
                row.Cells[2].Text = string.Format("{0:N2}", (assessment.Levels[i] as Symptom.Tests.TestCrt.CrtAssessment.CrtLevel).Percent);
                // Right alignment plus the 60-unit right padding set next keeps every two-decimal
                // percent ending at the same x position, clear of the column edge.
                row.Cells[2].TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                
                row.Cells[2].Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 60, 0, 0, 100);

                // A level without children adds nothing to mentallyTable. That table's body rows
                // therefore come only from child levels, in the order they are listed under each
                // parent.
                if ((assessment.Levels[i] as Symptom.Tests.TestCrt.CrtAssessment.CrtLevel).Children.Count > 0)
                {
                    // The explicit type in the foreach header casts each child. An item of any
                    // other type throws InvalidCastException at this loop.
                    foreach (Symptom.Tests.TestCrt.CrtAssessment.CrtLevel c in (assessment.Levels[i] as Symptom.Tests.TestCrt.CrtAssessment.CrtLevel).Children)
                    {

                        DevExpress.XtraReports.UI.XRTableRow row2;
                        // One new mentallyTable row per child. The code writes cells 0 and 1,
                        // matching the two columns of that table's 智商/等级 header row.
                        row2 = mentallyTable.InsertRowBelow(null);
                        // Child bounds are cast to int before the open-end checks, unlike the
                        // parent rows, so the comparisons below use int.MinValue and int.MaxValue
                        // as their markers.
                        int min2 = (int)c.MinScore;
                        int max2 = (int)c.MaxScore;

                        // Open lower end for a child: only the upper limit is printed with 以下, so
                        // an upper bound of 34 prints 34以下.
                        if (min2 == int.MinValue)
                        {
                            row2.Cells[0].Text = string.Format("{0}以下", max2); 
                        }
                        else if (max2 == int.MaxValue)
                        {
                            // Open upper end for a child: only the lower limit is printed with 以上,
                            // so 70 prints 70以上.
                            row2.Cells[0].Text = string.Format("{0}以上", min2); 
                        }
                        else
                        {
                            // Closed child range, so bounds of 50 and 69 print 50-69.
                            row2.Cells[0].Text = string.Format("{0}-{1}", min2, max2);
                        }
                        // Same left alignment and 50-unit left padding as the parent range column,
                        // so both tables indent their IQ ranges alike.
                        row2.Cells[0].TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                        row2.Cells[0].Padding = new DevExpress.XtraPrinting.PaddingInfo(50, 0, 0, 0, 100);
                        // The child name goes into the 等级 column. Child rows have no percent
                        // column because mentallyTable has only two cells per row.
                        row2.Cells[1].Text = c.Name;
                        
                    }
                }
            }

			// s is the total as a double, and the table branches below compare it with whole
			// numbers. A fractional total such as 12.5, or one below 0 or above 72, matches no
			// branch and keeps GetIQ's result.
			double s = assessment.TotalScore .GetTotalScore();
			// GetIQ receives the source key decoded through SourceKeys, the age in months, and the
			// total. Its IQ object supplies the IQValue and Percent that the tables below may
			// overwrite. TotalScore is as-cast to CrtSummaryScoreInfo, which gives null for any
			// other type.
			Symptom.Tests.TestCrt.CrtAssessment.CrtSummaryScoreInfo.IQ iq = (assessment.TotalScore as Symptom.Tests.TestCrt.CrtAssessment.CrtSummaryScoreInfo).GetIQ(SourceKeys.Instance.FindByKey(data.PatientEntity.Source).ValueAsString, data.PatientEntity.Monthes, s);

            // The level is picked here from GetIQ's IQValue, before the tables run. Its Name is
            // rewritten at the end from the final IQ, so the printed name follows any table
            // override.
            AssessmentInfo.LevelInfo l = assessment.GetAssessmentLevel(iq.IQValue);
          
            // 计算比率
            int age;
            // The tables run only when Address parses as a whole number of years. A blank or
            // non-numeric Address skips them all and leaves GetIQ's values. Since TryParse
            // succeeded, the int.Parse calls on the same string in each age test below cannot
            // throw.
            if (int.TryParse(data.PatientEntity.Address, out age))
            {
            // Ages 0 to 5 (0 <= age < 6). The age tests that follow are separate ifs rather than
            // else-ifs, but their ranges do not overlap, so at most one table runs. A negative
            // age, or an age of 150 or more, matches none and keeps GetIQ's values.
            if (int.Parse(data.PatientEntity.Address) >= 0 && int.Parse(data.PatientEntity.Address) < 6)
            {
                // Floor of the youngest band: totals 0 to 3 all give IQ 65 at 2.2. Being a range
                // test, it also takes fractional totals inside 0..3, which the single-value
                // branches after it would not match.
                if (s >= 0 && s <= 3)
                {
                    // For example, age 3 with a total of 2 ends here: IQ 65, percent 2.2. The
                    // level chain at the end then prints 智力障碍, because 65 is at most 69.
                    iq.IQValue = 65;
                    iq.Percent = 2.2;
                }

                else if (s == 4)
                {
                    iq.IQValue = 66;
                    iq.Percent = 2.2;
                }

                else if (s == 5)
                {
                    iq.IQValue = 67;
                    iq.Percent = 2.2;
                }

                else if (s == 6)
                {
                    iq.IQValue = 69;
                    iq.Percent = 2.2;
                }

                else if (s == 7)
                {
                    // s == 7 is the first total in this band given percent 8.9, with IQ 72. The
                    // run continues to s == 11 at IQ 78.
                    iq.IQValue = 72;
                    iq.Percent = 8.9;
                }

                else if (s == 8)
                {
                    // s == 8 and s == 9 both give IQ 73, so two totals can share one IQ. A report
                    // cannot then tell these two totals apart by IQ.
                    iq.IQValue = 73;
                    iq.Percent = 8.9;
                }

                else if (s == 9)
                {
                    iq.IQValue = 73;
                    iq.Percent = 8.9;
                }

                else if (s == 10)
                {
                    iq.IQValue = 74;
                    iq.Percent = 8.9;
                }

                else if (s == 11)
                {
                    iq.IQValue = 78;
                    iq.Percent = 8.9;
                }

                else if (s == 12)
                {
                    // s == 12 is the only total in this band given percent 25 (IQ 83). The next
                    // total, 13, jumps to IQ 91 at 50.
                    iq.IQValue = 83;
                    iq.Percent = 25;
                }

                else if (s == 13)
                {
                    // From s == 13 (IQ 91) to s == 20 (IQ 109) the percent stays 50. All these IQs
                    // fall in the chain's 90-109 step, which prints 中等(普通).
                    iq.IQValue = 91;
                    iq.Percent = 50;
                }

                else if (s == 14)
                {
                    iq.IQValue = 93;
                    iq.Percent = 50;
                }

                else if (s == 15)
                {
                    iq.IQValue = 95;
                    iq.Percent = 50;
                }

                else if (s == 16)
                {
                    iq.IQValue = 100;
                    iq.Percent = 50;
                }

                else if (s == 17)
                {
                    iq.IQValue = 103;
                    iq.Percent = 50;
                }

                else if (s == 18)
                {
                    iq.IQValue = 105;
                    iq.Percent = 50; 
                }

                else if (s == 19)
                {
                    iq.IQValue = 107;
                    iq.Percent = 50;
                }

                else if (s == 20)
                {
                    iq.IQValue = 109;
                    iq.Percent = 50;
                }

                else if (s == 21)
                {
                    // s == 21 starts percent 75 with IQ 111, which runs to s == 23 at IQ 117.
                    iq.IQValue = 111;
                    iq.Percent = 75;
                }

                else if (s == 22)
                {
                    iq.IQValue = 115;
                    iq.Percent = 75;
                }

                else if (s == 23)
                {
                    iq.IQValue = 117;
                    iq.Percent = 75;
                }

                else if (s == 24)
                {
                    // s == 24 starts the 91.1 run at IQ 120, which lasts to s == 34 at IQ 128.
                    // Totals 28/29, 31/32 and 33/34 each share an IQ.
                    iq.IQValue = 120;
                    iq.Percent = 91.1;
                }

                else if (s == 25)
                {
                    iq.IQValue = 121;
                    iq.Percent = 91.1;
                }

                else if (s == 26)
                {
                    iq.IQValue = 122;
                    iq.Percent = 91.1;
                }

                else if (s == 27)
                {
                    iq.IQValue = 123;
                    iq.Percent = 91.1;
                }

                else if (s == 28)
                {
                    iq.IQValue = 124;
                    iq.Percent = 91.1;
                }

                else if (s == 29)
                {
                    iq.IQValue = 124;
                    iq.Percent = 91.1;
                }

                else if (s == 30)
                {
                    iq.IQValue = 125;
                    iq.Percent = 91.1;
                }

                else if (s == 31)
                {
                    iq.IQValue = 126;
                    iq.Percent = 91.1;
                }

                else if (s == 32)
                {
                    iq.IQValue = 126;
                    iq.Percent = 91.1;
                }

                else if (s == 33)
                {
                    iq.IQValue = 128;
                    iq.Percent = 91.1;
                }

                else if (s == 34)
                {
                    iq.IQValue = 128;
                    iq.Percent = 91.1;
                }

                else if (s == 35)
                {
                    // s == 35 alone gives IQ 131 at 97.8. It is the last single-value entry before
                    // the plateau.
                    iq.IQValue = 131;
                    iq.Percent = 97.8;
                }

                else if (s >= 36 && s <= 72)
                {
                    // Plateau: any total from 36 to 72 gives IQ 135 at 97.8, so age 4 with a total
                    // of 40 ends here and prints 极优秀.
                    iq.IQValue = 135;
                    iq.Percent = 97.8;
                }            
            }

            // Age 6 only (6 <= age < 7). The floor covers totals 0 to 5, two more than the
            // youngest band, and the 135 plateau starts at 44 instead of 36. A total of 16
            // therefore gives IQ 92 here against 100 at ages 0 to 5.
            if (int.Parse(data.PatientEntity.Address) >= 6 && int.Parse(data.PatientEntity.Address) < 7)
            {
                // Totals 0 to 5 all give IQ 65 at 2.2, so age 6 with a total of 4 prints 智力障碍.
                if (s >= 0 && s <= 5)
                {
                    iq.IQValue = 65;
                    iq.Percent = 2.2;
                }

                else if (s == 6)
                {
                    // s == 6 gives 68 and s == 7 gives 69, both still at 2.2, before the 8.9 run
                    // starts.
                    iq.IQValue = 68;
                    iq.Percent = 2.2;
                }

                else if (s == 7)
                {
                    iq.IQValue = 69;
                    iq.Percent = 2.2;
                }

                else if (s == 8)
                {
                    // s == 8 opens percent 8.9 at IQ 71, which runs to s == 12 at IQ 79. All of
                    // these print 低能边缘.
                    iq.IQValue = 71;
                    iq.Percent = 8.9;
                }

                else if (s == 9)
                {
                    iq.IQValue = 72;
                    iq.Percent = 8.9;
                }

                else if (s == 10)
                {
                    iq.IQValue = 74;
                    iq.Percent = 8.9;
                }

                else if (s == 11)
                {
                    iq.IQValue = 76;
                    iq.Percent = 8.9;
                }

                else if (s == 12)
                {
                    iq.IQValue = 79;
                    iq.Percent = 8.9;
                }

                else if (s == 13)
                {
                    // Totals 13, 14 and 15 give percent 25 with IQ 81, 87 and 89, so the chain
                    // prints 中下(迟钝).
                    iq.IQValue = 81;
                    iq.Percent = 25;
                }

                else if (s == 14)
                {
                    iq.IQValue = 87;
                    iq.Percent = 25;
                }

                else if (s == 15)
                {
                    iq.IQValue = 89;
                    iq.Percent = 25;
                }

                else if (s == 16)
                {
                    // s == 16 opens percent 50 at IQ 92, which runs up to s == 25 at IQ 109.
                    iq.IQValue = 92;
                    iq.Percent = 50;
                }

                else if (s == 17)
                {
                    iq.IQValue = 94;
                    iq.Percent = 50;
                }

                else if (s == 18)
                {
                    iq.IQValue = 97;
                    iq.Percent = 50;
                }

                else if (s == 19)
                {
                    iq.IQValue = 99;
                    iq.Percent = 50;
                }

                else if (s == 20)
                {
                    iq.IQValue = 101;
                    iq.Percent = 50;
                }

                else if (s == 21)
                {
                    iq.IQValue = 103;
                    iq.Percent = 50;
                }

                else if (s == 22)
                {
                    iq.IQValue = 104;
                    iq.Percent = 50;
                }

                else if (s == 23)
                {
                    iq.IQValue = 105;
                    iq.Percent = 50;
                }

                else if (s == 24)
                {
                    iq.IQValue = 107;
                    iq.Percent = 50;
                }

                else if (s == 25)
                {
                    iq.IQValue = 109;
                    iq.Percent = 50;
                }

                else if (s == 26)
                {
                    // Percent 75 covers totals 26 to 33, starting at IQ 111.
                    iq.IQValue = 111;
                    iq.Percent = 75;
                }

                else if (s == 27)
                {
                    iq.IQValue = 112;
                    iq.Percent = 75;
                }

                else if (s == 28)
                {
                    iq.IQValue = 114;
                    iq.Percent = 75;
                }

                else if (s == 29)
                {
                    iq.IQValue = 115;
                    iq.Percent = 75;
                }

                else if (s == 30)
                {
                    iq.IQValue = 116;
                    iq.Percent = 75;
                }

                else if (s == 31)
                {
                    iq.IQValue = 117;
                    iq.Percent = 75;
                }

                else if (s == 32)
                {
                    // s == 32 and s == 33 both give IQ 118. That is the top of the 75 run.
                    iq.IQValue = 118;
                    iq.Percent = 75;
                }

                else if (s == 33)
                {
                    iq.IQValue = 118;
                    iq.Percent = 75;
                }

                else if (s == 34)
                {
                    // s == 34 starts the 91.1 run at IQ 120, which ends at s == 42 with 126.
                    // Totals 38/39 and 41/42 share IQs.
                    iq.IQValue = 120;
                    iq.Percent = 91.1;
                }

                else if (s == 35)
                {
                    iq.IQValue = 121;
                    iq.Percent = 91.1;
                }

                else if (s == 36)
                {
                    iq.IQValue = 122;
                    iq.Percent = 91.1;
                }

                else if (s == 37)
                {
                    iq.IQValue = 123;
                    iq.Percent = 91.1;
                }

                else if (s == 38)
                {
                    iq.IQValue = 124;
                    iq.Percent = 91.1;
                }

                else if (s == 39)
                {
                    iq.IQValue = 124;
                    iq.Percent = 91.1;
                }

                else if (s == 40)
                {
                    iq.IQValue = 125;
                    iq.Percent = 91.1;
                }

                else if (s == 41)
                {
                    iq.IQValue = 126;
                    iq.Percent = 91.1;
                }

                else if (s == 42)
                {
                    iq.IQValue = 126;
                    iq.Percent = 91.1;
                }

                else if (s == 43)
                {
                    // s == 43 alone gives IQ 131 at 97.8.
                    iq.IQValue = 131;
                    iq.Percent = 97.8;
                }

                else if (s >= 44 && s <= 72)
                {
                    // Plateau for age 6: totals 44 to 72 give IQ 135 at 97.8.
                    iq.IQValue = 135;
                    iq.Percent = 97.8;
                }            
            }

            // Age 7 only. The floor widens to totals 0 to 8, and the plateau starts at 53. For
            // example, a total of 27 gives IQ 103 at 50, the same as totals 28 and 29.
            if (int.Parse(data.PatientEntity.Address) >= 7 && int.Parse(data.PatientEntity.Address) < 8)
            {
                // Totals 0 to 8 give IQ 65 at 2.2.
                if (s >= 0 && s <= 8)
                {
                    iq.IQValue = 65;
                    iq.Percent = 2.2;
                }

                else if (s == 9)
                {
                    // s == 9 gives IQ 69, the last total here at 2.2.
                    iq.IQValue = 69;
                    iq.Percent = 2.2;
                }

                else if (s == 10)
                {
                    // s == 10 opens percent 8.9 at IQ 70, which runs to s == 14 at 79.
                    iq.IQValue = 70;
                    iq.Percent = 8.9;
                }

                else if (s == 11)
                {
                    iq.IQValue = 72;
                    iq.Percent = 8.9;
                }

                else if (s == 12)
                {
                    iq.IQValue = 76;
                    iq.Percent = 8.9;
                }

                else if (s == 13)
                {
                    iq.IQValue = 78;
                    iq.Percent = 8.9;
                }

                else if (s == 14)
                {
                    iq.IQValue = 79;
                    iq.Percent = 8.9;
                }

                else if (s == 15)
                {
                    // Totals 15 to 17 give percent 25 with IQ 83, 85 and 87.
                    iq.IQValue = 83;
                    iq.Percent = 25;
                }

                else if (s == 16)
                {
                    iq.IQValue = 85;
                    iq.Percent = 25;
                }

                else if (s == 17)
                {
                    iq.IQValue = 87;
                    iq.Percent = 25;
                }

                else if (s == 18)
                {
                    // s == 18 opens percent 50 at IQ 90, which lasts to s == 34 at 109. That is
                    // the longest single-percent run in this band.
                    iq.IQValue = 90;
                    iq.Percent = 50;
                }

                else if (s == 19)
                {
                    iq.IQValue = 92;
                    iq.Percent = 50;
                }

                else if (s == 20)
                {
                    iq.IQValue = 93;
                    iq.Percent = 50;
                }

                else if (s == 21)
                {
                    iq.IQValue = 95;
                    iq.Percent = 50;
                }

                else if (s == 22)
                {
                    iq.IQValue = 96;
                    iq.Percent = 50;
                }

                else if (s == 23)
                {
                    iq.IQValue = 98;
                    iq.Percent = 50;
                }

                else if (s == 24)
                {
                    iq.IQValue = 99;
                    iq.Percent = 50;
                }

                else if (s == 25)
                {
                    iq.IQValue = 100;
                    iq.Percent = 50;
                }

                else if (s == 26)
                {
                    iq.IQValue = 101;
                    iq.Percent = 50;
                }

                else if (s == 27)
                {
                    // Totals 27, 28 and 29 all give IQ 103, so age 7 with any of these totals
                    // prints the same IQ and level.
                    iq.IQValue = 103;
                    iq.Percent = 50;
                }

                else if (s == 28)
                {
                    iq.IQValue = 103;
                    iq.Percent = 50;
                }

                else if (s == 29)
                {
                    iq.IQValue = 103;
                    iq.Percent = 50;
                }

                else if (s == 30)
                {
                    iq.IQValue = 104;
                    iq.Percent = 50;
                }

                else if (s == 31)
                {
                    iq.IQValue = 105;
                    iq.Percent = 50;
                }

                else if (s == 32)
                {
                    iq.IQValue = 107;
                    iq.Percent = 50;
                }

                else if (s == 33)
                {
                    iq.IQValue = 108;
                    iq.Percent = 50;
                }

                else if (s == 34)
                {
                    iq.IQValue = 109;
                    iq.Percent = 50;
                }

                else if (s == 35)
                {
                    // s == 35 opens percent 75 at IQ 110, which runs to s == 44 at 119. Totals 39
                    // and 40 both give 115.
                    iq.IQValue = 110;
                    iq.Percent = 75;
                }

                else if (s == 36)
                {
                    iq.IQValue = 111;
                    iq.Percent = 75;
                }

                else if (s == 37)
                {
                    iq.IQValue = 113;
                    iq.Percent = 75;
                }

                else if (s == 38)
                {
                    iq.IQValue = 114;
                    iq.Percent = 75;
                }

                else if (s == 39)
                {
                    iq.IQValue = 115;
                    iq.Percent = 75;
                }

                else if (s == 40)
                {
                    iq.IQValue = 115;
                    iq.Percent = 75;
                }

                else if (s == 41)
                {
                    iq.IQValue = 116;
                    iq.Percent = 75;
                }

                else if (s == 42)
                {
                    iq.IQValue = 117;
                    iq.Percent = 75;
                }

                else if (s == 43)
                {
                    iq.IQValue = 118;
                    iq.Percent = 75;
                }

                else if (s == 44)
                {
                    iq.IQValue = 119;
                    iq.Percent = 75;
                }

                else if (s == 45)
                {
                    // s == 45 opens the 91.1 run at IQ 120, which ends at s == 51 with 128. Totals
                    // 48 and 49 both give 125.
                    iq.IQValue = 120;
                    iq.Percent = 91.1;
                }

                else if (s == 46)
                {
                    iq.IQValue = 122;
                    iq.Percent = 91.1;
                }

                else if (s == 47)
                {
                    iq.IQValue = 124;
                    iq.Percent = 91.1;
                }

                else if (s == 48)
                {
                    iq.IQValue = 125;
                    iq.Percent = 91.1;
                }

                else if (s == 49)
                {
                    iq.IQValue = 125;
                    iq.Percent = 91.1;
                }

                else if (s == 50)
                {
                    iq.IQValue = 126;
                    iq.Percent = 91.1;
                }

                else if (s == 51)
                {
                    iq.IQValue = 128;
                    iq.Percent = 91.1;
                }

                else if (s == 52)
                {
                    // s == 52 alone gives IQ 131 at 97.8.
                    iq.IQValue = 131;
                    iq.Percent = 97.8;
                }

                else if (s >= 53 && s <= 72)
                {
                    // Plateau for age 7: totals 53 to 72 give IQ 135.
                    iq.IQValue = 135;
                    iq.Percent = 97.8;
                }
            }

            // Age 8 only. The floor covers totals 0 to 10 and the plateau starts at 59. For
            // example, a total of 44 gives IQ 110 at 75, which the final chain prints as 中上(聪明).
            if (int.Parse(data.PatientEntity.Address) >= 8 && int.Parse(data.PatientEntity.Address) < 9)
            {
                // Totals 0 to 10 give IQ 65 at 2.2.
                if (s >= 0 && s <= 10)
                {
                    iq.IQValue = 65;
                    iq.Percent = 2.2;
                }

                else if (s == 11)
                {
                    // s == 11 gives IQ 69, the last 2.2 entry.
                    iq.IQValue = 69;
                    iq.Percent = 2.2;
                }

                else if (s == 12)
                {
                    // s == 12 opens percent 8.9 at IQ 72, which runs to s == 15 at 78.
                    iq.IQValue = 72;
                    iq.Percent = 8.9;
                }

                else if (s == 13)
                {
                    iq.IQValue = 74;
                    iq.Percent = 8.9;
                }

                else if (s == 14)
                {
                    iq.IQValue = 76;
                    iq.Percent = 8.9;
                }

                else if (s == 15)
                {
                    iq.IQValue = 78;
                    iq.Percent = 8.9;
                }

                else if (s == 16)
                {
                    // Totals 16 to 21 give percent 25, with IQ rising from 81 to 89.
                    iq.IQValue = 81;
                    iq.Percent = 25;
                }

                else if (s == 17)
                {
                    iq.IQValue = 82;
                    iq.Percent = 25;
                }

                else if (s == 18)
                {
                    iq.IQValue = 84;
                    iq.Percent = 25;
                }

                else if (s == 19)
                {
                    iq.IQValue = 85;
                    iq.Percent = 25;
                }

                else if (s == 20)
                {
                    iq.IQValue = 87;
                    iq.Percent = 25;
                }

                else if (s == 21)
                {
                    iq.IQValue = 89;
                    iq.Percent = 25;
                }

                else if (s == 22)
                {
                    // s == 22 opens percent 50 at IQ 90, which lasts through s == 43 at 109.
                    // Totals 27/28, 35/36 and 38/39 each share an IQ.
                    iq.IQValue = 90;
                    iq.Percent = 50;
                }

                else if (s == 23)
                {
                    iq.IQValue = 91;
                    iq.Percent = 50;
                }

                else if (s == 24)
                {
                    iq.IQValue = 92;
                    iq.Percent = 50;
                }

                else if (s == 25)
                {
                    iq.IQValue = 93;
                    iq.Percent = 50;
                }

                else if (s == 26)
                {
                    iq.IQValue = 94;
                    iq.Percent = 50;
                }

                else if (s == 27)
                {
                    iq.IQValue = 95;
                    iq.Percent = 50;
                }

                else if (s == 28)
                {
                    iq.IQValue = 95;
                    iq.Percent = 50;
                }

                else if (s == 29)
                {
                    iq.IQValue = 97;
                    iq.Percent = 50;
                }

                else if (s == 30)
                {
                    iq.IQValue = 98;
                    iq.Percent = 50;
                }

                else if (s == 31)
                {
                    iq.IQValue = 99;
                    iq.Percent = 50;
                }

                else if (s == 32)
                {
                    iq.IQValue = 100;
                    iq.Percent = 50;
                }

                else if (s == 33)
                {
                    iq.IQValue = 101;
                    iq.Percent = 50;
                }

                else if (s == 34)
                {
                    iq.IQValue = 102;
                    iq.Percent = 50;
                }

                else if (s == 35)
                {
                    iq.IQValue = 103;
                    iq.Percent = 50;
                }

                else if (s == 36)
                {
                    iq.IQValue = 103;
                    iq.Percent = 50;
                }

                else if (s == 37)
                {
                    iq.IQValue = 104;
                    iq.Percent = 50;
                }

                else if (s == 38)
                {
                    iq.IQValue = 105;
                    iq.Percent = 50;
                }

                else if (s == 39)
                {
                    iq.IQValue = 105;
                    iq.Percent = 50;
                }

                else if (s == 40)
                {
                    iq.IQValue = 106;
                    iq.Percent = 50;
                }

                else if (s == 41)
                {
                    iq.IQValue = 107;
                    iq.Percent = 50;
                }

                else if (s == 42)
                {
                    iq.IQValue = 108;
                    iq.Percent = 50;
                }

                else if (s == 43)
                {
                    iq.IQValue = 109;
                    iq.Percent = 50;
                }

                else if (s == 44)
                {
                    // s == 44 opens percent 75 at IQ 110, which runs to s == 50 at 118.
                    iq.IQValue = 110;
                    iq.Percent = 75;
                }

                else if (s == 45)
                {
                    iq.IQValue = 111;
                    iq.Percent = 75;
                }

                else if (s == 46)
                {
                    iq.IQValue = 112;
                    iq.Percent = 75;
                }

                else if (s == 47)
                {
                    iq.IQValue = 114;
                    iq.Percent = 75;
                }

                else if (s == 48)
                {
                    iq.IQValue = 115;
                    iq.Percent = 75;
                }

                else if (s == 49)
                {
                    iq.IQValue = 116;
                    iq.Percent = 75;
                }

                else if (s == 50)
                {
                    iq.IQValue = 118;
                    iq.Percent = 75;
                }

                else if (s == 51)
                {
                    // s == 51 opens the 91.1 run at IQ 120, which runs to s == 56 at 128.
                    iq.IQValue = 120;
                    iq.Percent = 91.1;
                }

                else if (s == 52)
                {
                    iq.IQValue = 121;
                    iq.Percent = 91.1;
                }

                else if (s == 53)
                {
                    iq.IQValue = 124;
                    iq.Percent = 91.1;
                }

                else if (s == 54)
                {
                    iq.IQValue = 125;
                    iq.Percent = 91.1;
                }

                else if (s == 55)
                {
                    iq.IQValue = 126;
                    iq.Percent = 91.1;
                }

                else if (s == 56)
                {
                    iq.IQValue = 128;
                    iq.Percent = 91.1;
                }

                else if (s == 57)
                {
                    // s == 57 and s == 58 both give IQ 131 at 97.8.
                    iq.IQValue = 131;
                    iq.Percent = 97.8;
                }

                else if (s == 58)
                {
                    // Second total mapped to 131. The plateau starts at the next total.
                    iq.IQValue = 131;
                    iq.Percent = 97.8;
                }

                else if (s >= 59 && s <= 72)
                {
                    // Plateau for age 8: totals 59 to 72 give IQ 135.
                    iq.IQValue = 135;
                    iq.Percent = 97.8;
                }
            }

            // Age 9 only. The floor covers totals 0 to 12 and the plateau starts at 61. For
            // example, a total of 32 gives IQ 91 at 50, the same as totals 31 and 33.
            if (int.Parse(data.PatientEntity.Address) >= 9 && int.Parse(data.PatientEntity.Address) < 10)
            {
                // Totals 0 to 12 give IQ 65 at 2.2.
                if (s >= 0 && s <= 12)
                {
                    iq.IQValue = 65;
                    iq.Percent = 2.2;
                }

                else if (s == 13)
                {
                    // s == 13 gives IQ 69, the only single-value 2.2 entry in this band.
                    iq.IQValue = 69;
                    iq.Percent = 2.2;
                }

                else if (s == 14)
                {
                    // s == 14 and s == 15 both give IQ 70 at 8.9. The 8.9 run lasts to s == 21 at
                    // 79.
                    iq.IQValue = 70;
                    iq.Percent = 8.9;
                }

                else if (s == 15)
                {
                    iq.IQValue = 70;
                    iq.Percent = 8.9;
                }

                else if (s == 16)
                {
                    iq.IQValue = 72;
                    iq.Percent = 8.9;
                }

                else if (s == 17)
                {
                    iq.IQValue = 73;
                    iq.Percent = 8.9;
                }

                else if (s == 18)
                {
                    iq.IQValue = 75;
                    iq.Percent = 8.9;
                }

                else if (s == 19)
                {
                    iq.IQValue = 76;
                    iq.Percent = 8.9;
                }

                else if (s == 20)
                {
                    iq.IQValue = 77;
                    iq.Percent = 8.9;
                }

                else if (s == 21)
                {
                    iq.IQValue = 79;
                    iq.Percent = 8.9;
                }

                else if (s == 22)
                {
                    // s == 22 opens percent 25 at IQ 80, which runs to s == 29 at 89.
                    iq.IQValue = 80;
                    iq.Percent = 25;
                }

                else if (s == 23)
                {
                    iq.IQValue = 81;
                    iq.Percent = 25;
                }

                else if (s == 24)
                {
                    iq.IQValue = 82;
                    iq.Percent = 25;
                }

                else if (s == 25)
                {
                    iq.IQValue = 84;
                    iq.Percent = 25;
                }

                else if (s == 26)
                {
                    iq.IQValue = 85;
                    iq.Percent = 25;
                }

                else if (s == 27)
                {
                    iq.IQValue = 86;
                    iq.Percent = 25;
                }

                else if (s == 28)
                {
                    iq.IQValue = 87;
                    iq.Percent = 25;
                }

                else if (s == 29)
                {
                    iq.IQValue = 89;
                    iq.Percent = 25;
                }

                else if (s == 30)
                {
                    // s == 30 opens percent 50 at IQ 90. Totals 31 to 33 all give 91, and the run
                    // lasts to s == 49 at 109.
                    iq.IQValue = 90;
                    iq.Percent = 50;
                }

                else if (s == 31)
                {
                    iq.IQValue = 91;
                    iq.Percent = 50;
                }

                else if (s == 32)
                {
                    iq.IQValue = 91;
                    iq.Percent = 50;
                }

                else if (s == 33)
                {
                    iq.IQValue = 91;
                    iq.Percent = 50;
                }

                else if (s == 34)
                {
                    iq.IQValue = 92;
                    iq.Percent = 50;
                }

                else if (s == 35)
                {
                    iq.IQValue = 93;
                    iq.Percent = 50;
                }

                else if (s == 36)
                {
                    iq.IQValue = 95;
                    iq.Percent = 50;
                }

                else if (s == 37)
                {
                    iq.IQValue = 96;
                    iq.Percent = 50;
                }

                else if (s == 38)
                {
                    iq.IQValue = 97;
                    iq.Percent = 50;
                }

                else if (s == 39)
                {
                    iq.IQValue = 98;
                    iq.Percent = 50;
                }

                else if (s == 40)
                {
                    iq.IQValue = 99;
                    iq.Percent = 50;
                }

                else if (s == 41)
                {
                    iq.IQValue = 101;
                    iq.Percent = 50;
                }

                else if (s == 42)
                {
                    iq.IQValue = 101;
                    iq.Percent = 50;
                }

                else if (s == 43)
                {
                    iq.IQValue = 102 ;
                    iq.Percent = 50;
                }

                else if (s == 44)
                {
                    iq.IQValue = 104;
                    iq.Percent = 50;
                }

                else if (s == 45)
                {
                    iq.IQValue = 105;
                    iq.Percent = 50;
                }

                else if (s == 46)
                {
                    iq.IQValue = 106;
                    iq.Percent = 50;
                }

                else if (s == 47)
                {
                    iq.IQValue = 107;
                    iq.Percent = 50;
                }

                else if (s == 48)
                {
                    iq.IQValue = 108;
                    iq.Percent = 50;
                }

                else if (s == 49)
                {
                    // s == 49 gives IQ 109. The next total, 50, jumps three points to 112.
                    iq.IQValue = 109;
                    iq.Percent = 50;
                }

                else if (s == 50)
                {
                    // s == 50 opens percent 75 at IQ 112, which runs to s == 54 at 119.
                    iq.IQValue = 112;
                    iq.Percent = 75;
                }

                else if (s == 51)
                {
                    iq.IQValue = 114;
                    iq.Percent = 75;
                }

                else if (s == 52)
                {
                    iq.IQValue = 116;
                    iq.Percent = 75;
                }

                else if (s == 53)
                {
                    iq.IQValue = 118;
                    iq.Percent = 75;
                }

                else if (s == 54)
                {
                    iq.IQValue = 119;
                    iq.Percent = 75;
                }

                else if (s == 55)
                {
                    // s == 55 opens the 91.1 run at IQ 121, which runs to s == 59 at 128.
                    iq.IQValue = 121;
                    iq.Percent = 91.1;
                }

                else if (s == 56)
                {
                    iq.IQValue = 124;
                    iq.Percent = 91.1;
                }

                else if (s == 57)
                {
                    iq.IQValue = 125;
                    iq.Percent = 91.1;
                }

                else if (s == 58)
                {
                    iq.IQValue = 126;
                    iq.Percent = 91.1;
                }

                else if (s == 59)
                {
                    iq.IQValue = 128;
                    iq.Percent = 91.1;
                }

                else if (s == 60)
                {
                    // s == 60 alone gives IQ 131 at 97.8.
                    iq.IQValue = 131;
                    iq.Percent = 97.8;
                }

                else if (s >= 61 && s <= 72)
                {
                    // Plateau for age 9: totals 61 to 72 give IQ 135.
                    iq.IQValue = 135;
                    iq.Percent = 97.8;
                }
            }

            // Age 10 only. The floor covers totals 0 to 14, and this table has no 131 entry: s ==
            // 62 gives 126 and 63 goes straight to the 135 plateau. For example, a total of 41
            // gives IQ 91.
            if (int.Parse(data.PatientEntity.Address) >= 10 && int.Parse(data.PatientEntity.Address) < 11)
            {
                // Totals 0 to 14 give IQ 65 at 2.2.
                if (s >= 0 && s <= 14)
                {
                    iq.IQValue = 65;
                    iq.Percent = 2.2;
                }

                else if (s == 15)
                {
                    // s == 15 gives 67 and s == 16 gives 69, both still at 2.2.
                    iq.IQValue = 67;
                    iq.Percent = 2.2;
                }

                else if (s == 16)
                {
                    iq.IQValue = 69;
                    iq.Percent = 2.2;
                }

                else if (s == 17)
                {
                    // s == 17 opens percent 8.9 at IQ 70, which runs to s == 28 at 79. It is the
                    // longest 8.9 run so far.
                    iq.IQValue = 70;
                    iq.Percent = 8.9;
                }

                else if (s == 18)
                {
                    iq.IQValue = 71;
                    iq.Percent = 8.9;
                }

                else if (s == 19)
                {
                    iq.IQValue = 72;
                    iq.Percent = 8.9;
                }

                else if (s == 20)
                {
                    // Totals 20, 21 and 22 all give IQ 73, and totals 24 and 25 both give 76.
                    iq.IQValue = 73;
                    iq.Percent = 8.9;
                }

                else if (s == 21)
                {
                    iq.IQValue = 73;
                    iq.Percent = 8.9;
                }

                else if (s == 22)
                {
                    iq.IQValue = 73;
                    iq.Percent = 8.9;
                }

                else if (s == 23)
                {
                    iq.IQValue = 74;
                    iq.Percent = 8.9;
                }

                else if (s == 24)
                {
                    iq.IQValue = 76;
                    iq.Percent = 8.9;
                }

                else if (s == 25)
                {
                    iq.IQValue = 76;
                    iq.Percent = 8.9;
                }

                else if (s == 26)
                {
                    iq.IQValue = 77;
                    iq.Percent = 8.9;
                }

                else if (s == 27)
                {
                    iq.IQValue = 78;
                    iq.Percent = 8.9;
                }

                else if (s == 28)
                {
                    iq.IQValue = 79;
                    iq.Percent = 8.9;
                }

                else if (s == 29)
                {
                    // s == 29 opens percent 25 at IQ 80, which runs to s == 39 at 89. Totals 34
                    // and 35 share 85.
                    iq.IQValue = 80;
                    iq.Percent = 25;
                }

                else if (s == 30)
                {
                    iq.IQValue = 81;
                    iq.Percent = 25;
                }

                else if (s == 31)
                {
                    iq.IQValue = 82;
                    iq.Percent = 25;
                }

                else if (s == 32)
                {
                    iq.IQValue = 83;
                    iq.Percent = 25;
                }

                else if (s == 33)
                {
                    iq.IQValue = 84;
                    iq.Percent = 25;
                }

                else if (s == 34)
                {
                    iq.IQValue = 85;
                    iq.Percent = 25;
                }

                else if (s == 35)
                {
                    iq.IQValue = 85;
                    iq.Percent = 25;
                }

                else if (s == 36)
                {
                    iq.IQValue = 86;
                    iq.Percent = 25;
                }

                else if (s == 37)
                {
                    iq.IQValue = 87;
                    iq.Percent = 25;
                }

                else if (s == 38)
                {
                    iq.IQValue = 88;
                    iq.Percent = 25;
                }

                else if (s == 39)
                {
                    iq.IQValue = 89;
                    iq.Percent = 25;
                }

                else if (s == 40)
                {
                    // Totals 40, 41 and 42 all give IQ 91 at 50. The 50 run lasts to s == 53 at
                    // 106.
                    iq.IQValue = 91;
                    iq.Percent = 50;
                }

                else if (s == 41)
                {
                    iq.IQValue = 91;
                    iq.Percent = 50;
                }

                else if (s == 42)
                {
                    iq.IQValue = 91;
                    iq.Percent = 50;
                }

                else if (s == 43)
                {
                    iq.IQValue = 93;
                    iq.Percent = 50;
                }

                else if (s == 44)
                {
                    iq.IQValue = 96;
                    iq.Percent = 50;
                }

                else if (s == 45)
                {
                    iq.IQValue = 97;
                    iq.Percent = 50;
                }

                else if (s == 46)
                {
                    iq.IQValue = 98;
                    iq.Percent = 50;
                }

                else if (s == 47)
                {
                    iq.IQValue = 99;
                    iq.Percent = 50;
                }

                else if (s == 48)
                {
                    iq.IQValue = 100;
                    iq.Percent = 50;
                }

                else if (s == 49)
                {
                    iq.IQValue = 103;
                    iq.Percent = 50;
                }

                else if (s == 50)
                {
                    iq.IQValue = 103;
                    iq.Percent = 50;
                }

                else if (s == 51)
                {
                    iq.IQValue = 104;
                    iq.Percent = 50;
                }

                else if (s == 52)
                {
                    iq.IQValue = 105;
                    iq.Percent = 50;
                }

                else if (s == 53)
                {
                    // s == 53 gives IQ 106, the top of the 50 run. The next total jumps five
                    // points to 111.
                    iq.IQValue = 106;
                    iq.Percent = 50;
                }

                else if (s == 54)
                {
                    // s == 54 opens percent 75 at IQ 111, which runs to s == 58 at 119.
                    iq.IQValue = 111;
                    iq.Percent = 75;
                }

                else if (s == 55)
                {
                    iq.IQValue = 112;
                    iq.Percent = 75;
                }

                else if (s == 56)
                {
                    iq.IQValue = 116;
                    iq.Percent = 75;
                }

                else if (s == 57)
                {
                    iq.IQValue = 118;
                    iq.Percent = 75;
                }

                else if (s == 58)
                {
                    iq.IQValue = 119;
                    iq.Percent = 75;
                }

                else if (s == 59)
                {
                    // s == 59 opens the 91.1 run at IQ 121, which continues 122, 125 and 126 up to
                    // s == 62.
                    iq.IQValue = 121;
                    iq.Percent = 91.1;
                }

                else if (s == 60)
                {
                    iq.IQValue = 122;
                    iq.Percent = 91.1;
                }

                else if (s == 61)
                {
                    iq.IQValue = 125;
                    iq.Percent = 91.1;
                }

                else if (s == 62)
                {
                    iq.IQValue = 126;
                    iq.Percent = 91.1;
                }

                else if (s >= 63 && s <= 72)
                {
                    // Plateau for age 10: totals 63 to 72 give IQ 135 at 97.8.
                    iq.IQValue = 135;
                    iq.Percent = 97.8;
                }
            }

            // Age 11 only. The floor covers totals 0 to 18 and the plateau starts at 66. For
            // example, a total of 60 gives IQ 116 at 75, which the final chain prints as 中上(聪明).
            if (int.Parse(data.PatientEntity.Address) >= 11 && int.Parse(data.PatientEntity.Address) < 12)
            {
                // Totals 0 to 18 give IQ 65 at 2.2.
                if (s >= 0 && s <= 18)
                {
                    iq.IQValue = 65;
                    iq.Percent = 2.2;
                }

                else if (s == 19)
                {
                    // s == 19 gives 66 and s == 20 gives 69, the last two 2.2 entries.
                    iq.IQValue = 66;
                    iq.Percent = 2.2;
                }

                else if (s == 20)
                {
                    iq.IQValue = 69;
                    iq.Percent = 2.2;
                }

                else if (s == 21)
                {
                    // s == 21 opens percent 8.9 at IQ 70, which runs to s == 32 at 79. Totals 23
                    // to 25 all give 73, and totals 29 and 30 both give 77.
                    iq.IQValue = 70;
                    iq.Percent = 8.9;
                }

                else if (s == 22)
                {
                    iq.IQValue = 72;
                    iq.Percent = 8.9;
                }

                else if (s == 23)
                {
                    iq.IQValue = 73;
                    iq.Percent = 8.9;
                }

                else if (s == 24)
                {
                    iq.IQValue = 73;
                    iq.Percent = 8.9;
                }

                else if (s == 25)
                {
                    iq.IQValue = 73;
                    iq.Percent = 8.9;
                }

                else if (s == 26)
                {
                    iq.IQValue = 74;
                    iq.Percent = 8.9;
                }

                else if (s == 27)
                {
                    iq.IQValue = 75;
                    iq.Percent = 8.9;
                }

                else if (s == 28)
                {
                    iq.IQValue = 76;
                    iq.Percent = 8.9;
                }

                else if (s == 29)
                {
                    iq.IQValue = 77;
                    iq.Percent = 8.9;
                }

                else if (s == 30)
                {
                    iq.IQValue = 77;
                    iq.Percent = 8.9;
                }

                else if (s == 31)
                {
                    iq.IQValue = 78;
                    iq.Percent = 8.9;
                }

                else if (s == 32)
                {
                    iq.IQValue = 79;
                    iq.Percent = 8.9;
                }

                else if (s == 33)
                {
                    // s == 33 opens percent 25 at IQ 80, which runs to s == 43 at 88. Totals 38/39
                    // and 42/43 share IQs.
                    iq.IQValue = 80;
                    iq.Percent = 25;
                }

                else if (s == 34)
                {
                    iq.IQValue = 81;
                    iq.Percent = 25;
                }

                else if (s == 35)
                {
                    iq.IQValue = 82;
                    iq.Percent = 25;
                }

                else if (s == 36)
                {
                    iq.IQValue = 83;
                    iq.Percent = 25;
                }

                else if (s == 37)
                {
                    iq.IQValue = 84;
                    iq.Percent = 25;
                }

                else if (s == 38)
                {
                    iq.IQValue = 85;
                    iq.Percent = 25;
                }

                else if (s == 39)
                {
                    iq.IQValue = 85;
                    iq.Percent = 25;
                }

                else if (s == 40)
                {
                    iq.IQValue = 86;
                    iq.Percent = 25;
                }

                else if (s == 41)
                {
                    iq.IQValue = 87;
                    iq.Percent = 25;
                }

                else if (s == 42)
                {
                    iq.IQValue = 88;
                    iq.Percent = 25;
                }

                else if (s == 43)
                {
                    iq.IQValue = 88;
                    iq.Percent = 25;
                }

                else if (s == 44)
                {
                    // s == 44 and s == 45 both give IQ 90 at 50. The 50 run lasts to s == 57 at
                    // 107.
                    iq.IQValue = 90;
                    iq.Percent = 50;
                }

                else if (s == 45)
                {
                    iq.IQValue = 90;
                    iq.Percent = 50;
                }

                else if (s == 46)
                {
                    iq.IQValue = 91;
                    iq.Percent = 50;
                }

                else if (s == 47)
                {
                    iq.IQValue = 93;
                    iq.Percent = 50;
                }

                else if (s == 48)
                {
                    iq.IQValue = 95;
                    iq.Percent = 50;
                }

                else if (s == 49)
                {
                    iq.IQValue = 96;
                    iq.Percent = 50;
                }

                else if (s == 50)
                {
                    iq.IQValue = 97;
                    iq.Percent = 50;
                }

                else if (s == 51)
                {
                    iq.IQValue = 98;
                    iq.Percent = 50;
                }

                else if (s == 52)
                {
                    iq.IQValue = 100;
                    iq.Percent = 50;
                }

                else if (s == 53)
                {
                    iq.IQValue = 102;
                    iq.Percent = 50;
                }

                else if (s == 54)
                {
                    iq.IQValue = 103;
                    iq.Percent = 50;
                }

                else if (s == 55)
                {
                    iq.IQValue = 104;
                    iq.Percent = 50;
                }

                else if (s == 56)
                {
                    iq.IQValue = 105;
                    iq.Percent = 50;
                }

                else if (s == 57)
                {
                    iq.IQValue = 107;
                    iq.Percent = 50;
                }

                else if (s == 58)
                {
                    // s == 58 opens percent 75 at IQ 111, which runs to s == 61 at 118.
                    iq.IQValue = 111;
                    iq.Percent = 75;
                }

                else if (s == 59)
                {
                    iq.IQValue = 112;
                    iq.Percent = 75;
                }

                else if (s == 60)
                {
                    iq.IQValue = 116;
                    iq.Percent = 75;
                }

                else if (s == 61)
                {
                    iq.IQValue = 118;
                    iq.Percent = 75;
                }

                else if (s == 62)
                {
                    // Totals 62, 63 and 64 give IQ 121, 125 and 128, all at 91.1.
                    iq.IQValue = 121;
                    iq.Percent = 91.1;
                }

                else if (s == 63)
                {
                    iq.IQValue = 125;
                    iq.Percent = 91.1;
                }

                else if (s == 64)
                {
                    iq.IQValue = 128;
                    iq.Percent = 91.1;
                }

                else if (s == 65)
                {
                    // s == 65 alone gives IQ 131 at 97.8.
                    iq.IQValue = 131;
                    iq.Percent = 97.8;
                }

                else if (s >= 66 && s <= 72)
                {
                    // Plateau for age 11: totals 66 to 72 give IQ 135.
                    iq.IQValue = 135;
                    iq.Percent = 97.8;
                }
            }

            // Age 12 only. The floor covers totals 0 to 23 and the plateau starts at 68. For
            // example, a total of 50 gives IQ 91 at 50, the same as a total of 49.
            if (int.Parse(data.PatientEntity.Address) >= 12 && int.Parse(data.PatientEntity.Address) < 13)
            {
                // Totals 0 to 23 give IQ 65 at 2.2.
                if (s >= 0 && s <= 23)
                {
                    iq.IQValue = 65;
                    iq.Percent = 2.2;
                }

                else if (s == 24)
                {
                    // s == 24, 25 and 26 give IQ 66, 67 and 69, all still at 2.2.
                    iq.IQValue = 66;
                    iq.Percent = 2.2;
                }

                else if (s == 25)
                {
                    iq.IQValue = 67;
                    iq.Percent = 2.2;
                }

                else if (s == 26)
                {
                    iq.IQValue = 69;
                    iq.Percent = 2.2;
                }

                else if (s == 27)
                {
                    // Totals 27, 28 and 29 all give IQ 70 at 8.9. The 8.9 run lasts to s == 39 at
                    // 79.
                    iq.IQValue = 70;
                    iq.Percent = 8.9;
                }

                else if (s == 28)
                {
                    iq.IQValue = 70;
                    iq.Percent = 8.9;
                }

                else if (s == 29)
                {
                    iq.IQValue = 70;
                    iq.Percent = 8.9;
                }

                else if (s == 30)
                {
                    iq.IQValue = 71;
                    iq.Percent = 8.9;
                }

                else if (s == 31)
                {
                    iq.IQValue = 72;
                    iq.Percent = 8.9;
                }

                else if (s == 32)
                {
                    iq.IQValue = 74;
                    iq.Percent = 8.9;
                }

                else if (s == 33)
                {
                    iq.IQValue = 75;
                    iq.Percent = 8.9;
                }

                else if (s == 34)
                {
                    iq.IQValue = 75;
                    iq.Percent = 8.9;
                }

                else if (s == 35)
                {
                    iq.IQValue = 76;
                    iq.Percent = 8.9;
                }

                else if (s == 36)
                {
                    iq.IQValue = 77;
                    iq.Percent = 8.9;
                }

                else if (s == 37)
                {
                    iq.IQValue = 78;
                    iq.Percent = 8.9;
                }

                else if (s == 38)
                {
                    iq.IQValue = 78;
                    iq.Percent = 8.9;
                }

                else if (s == 39)
                {
                    iq.IQValue = 79;
                    iq.Percent = 8.9;
                }

                else if (s == 40)
                {
                    // s == 40 opens percent 25 at IQ 80, which runs to s == 48 at 89.
                    iq.IQValue = 80;
                    iq.Percent = 25;
                }

                else if (s == 41)
                {
                    iq.IQValue = 81;
                    iq.Percent = 25;
                }

                else if (s == 42)
                {
                    iq.IQValue = 82;
                    iq.Percent = 25;
                }

                else if (s == 43)
                {
                    iq.IQValue = 83;
                    iq.Percent = 25;
                }

                else if (s == 44)
                {
                    iq.IQValue = 84;
                    iq.Percent = 25;
                }

                else if (s == 45)
                {
                    iq.IQValue = 85;
                    iq.Percent = 25;
                }

                else if (s == 46)
                {
                    iq.IQValue = 86;
                    iq.Percent = 25;
                }

                else if (s == 47)
                {
                    iq.IQValue = 87;
                    iq.Percent = 25;
                }

                else if (s == 48)
                {
                    iq.IQValue = 89;
                    iq.Percent = 25;
                }

                else if (s == 49)
                {
                    // s == 49 and s == 50 both give IQ 91 at 50. The 50 run lasts to s == 60 at
                    // 109.
                    iq.IQValue = 91;
                    iq.Percent = 50;
                }

                else if (s == 50)
                {
                    iq.IQValue = 91;
                    iq.Percent = 50;
                }

                else if (s == 51)
                {
                    iq.IQValue = 92;
                    iq.Percent = 50;
                }

                else if (s == 52)
                {
                    iq.IQValue = 93;
                    iq.Percent = 50;
                }

                else if (s == 53)
                {
                    iq.IQValue = 96;
                    iq.Percent = 50;
                }

                else if (s == 54)
                {
                    iq.IQValue = 97;
                    iq.Percent = 50;
                }

                else if (s == 55)
                {
                    iq.IQValue = 98;
                    iq.Percent = 50;
                }

                else if (s == 56)
                {
                    iq.IQValue = 100;
                    iq.Percent = 50;
                }

                else if (s == 57)
                {
                    iq.IQValue = 102;
                    iq.Percent = 50;
                }

                else if (s == 58)
                {
                    iq.IQValue = 104;
                    iq.Percent = 50;
                }

                else if (s == 59)
                {
                    iq.IQValue = 107;
                    iq.Percent = 50;
                }

                else if (s == 60)
                {
                    iq.IQValue = 109;
                    iq.Percent = 50;
                }

                else if (s == 61)
                {
                    // Totals 61, 62 and 63 give IQ 110, 114 and 117, all at 75.
                    iq.IQValue = 110;
                    iq.Percent = 75;
                }

                else if (s == 62)
                {
                    iq.IQValue = 114;
                    iq.Percent = 75;
                }

                else if (s == 63)
                {
                    iq.IQValue = 117;
                    iq.Percent = 75;
                }

                else if (s == 64)
                {
                    // Totals 64, 65 and 66 give IQ 120, 124 and 128, all at 91.1.
                    iq.IQValue = 120;
                    iq.Percent = 91.1;
                }

                else if (s == 65)
                {
                    iq.IQValue = 124;
                    iq.Percent = 91.1;
                }

                else if (s == 66)
                {
                    iq.IQValue = 128;
                    iq.Percent = 91.1;
                }

                else if (s == 67)
                {
                    // s == 67 alone gives IQ 131 at 97.8.
                    iq.IQValue = 131;
                    iq.Percent = 97.8;
                }

                else if (s >= 68 && s <= 72)
                {
                    // Plateau for age 12: totals 68 to 72 give IQ 135.
                    iq.IQValue = 135;
                    iq.Percent = 97.8;
                }
            }

            // Age 13 only. The floor covers totals 0 to 28 and the plateau starts at 69. The 8.9
            // run begins at IQ 72, so no total here gives 70 or 71. For example, a total of 56
            // gives IQ 95.
            if (int.Parse(data.PatientEntity.Address) >= 13 && int.Parse(data.PatientEntity.Address) < 14)
            {
                // Totals 0 to 28 give IQ 65 at 2.2.
                if (s >= 0 && s <= 28)
                {
                    iq.IQValue = 65;
                    iq.Percent = 2.2;
                }

                else if (s == 29)
                {
                    // Totals 29 to 33 climb 66, 67, 68, 69, 69, all at 2.2.
                    iq.IQValue = 66;
                    iq.Percent = 2.2;
                }

                else if (s == 30)
                {
                    iq.IQValue = 67;
                    iq.Percent = 2.2;
                }

                else if (s == 31)
                {
                    iq.IQValue = 68;
                    iq.Percent = 2.2;
                }

                else if (s == 32)
                {
                    iq.IQValue = 69;
                    iq.Percent = 2.2;
                }

                else if (s == 33)
                {
                    iq.IQValue = 69;
                    iq.Percent = 2.2;
                }

                else if (s == 34)
                {
                    // s == 34 opens percent 8.9 at IQ 72, which runs to s == 44 at 79.
                    iq.IQValue = 72;
                    iq.Percent = 8.9;
                }

                else if (s == 35)
                {
                    iq.IQValue = 73;
                    iq.Percent = 8.9;
                }

                else if (s == 36)
                {
                    iq.IQValue = 73;
                    iq.Percent = 8.9;
                }

                else if (s == 37)
                {
                    iq.IQValue = 74;
                    iq.Percent = 8.9;
                }

                else if (s == 38)
                {
                    iq.IQValue = 75;
                    iq.Percent = 8.9;
                }

                else if (s == 39)
                {
                    iq.IQValue = 76;
                    iq.Percent = 8.9;
                }

                else if (s == 40)
                {
                    iq.IQValue = 77;
                    iq.Percent = 8.9;
                }

                else if (s == 41)
                {
                    iq.IQValue = 77;
                    iq.Percent = 8.9;
                }

                else if (s == 42)
                {
                    iq.IQValue = 78;
                    iq.Percent = 8.9;
                }

                else if (s == 43)
                {
                    iq.IQValue = 78;
                    iq.Percent = 8.9;
                }

                else if (s == 44)
                {
                    iq.IQValue = 79;
                    iq.Percent = 8.9;
                }

                else if (s == 45)
                {
                    // s == 45 opens percent 25 at IQ 80, which runs to s == 54 at 89.
                    iq.IQValue = 80;
                    iq.Percent = 25;
                }

                else if (s == 46)
                {
                    iq.IQValue = 81;
                    iq.Percent = 25;
                }

                else if (s == 47)
                {
                    iq.IQValue = 82;
                    iq.Percent = 25;
                }

                else if (s == 48)
                {
                    iq.IQValue = 83;
                    iq.Percent = 25;
                }

                else if (s == 49)
                {
                    iq.IQValue = 84;
                    iq.Percent = 25;
                }

                else if (s == 50)
                {
                    iq.IQValue = 85;
                    iq.Percent = 25;
                }

                else if (s == 51)
                {
                    iq.IQValue = 86;
                    iq.Percent = 25;
                }

                else if (s == 52)
                {
                    iq.IQValue = 87;
                    iq.Percent = 25;
                }

                else if (s == 53)
                {
                    iq.IQValue = 88;
                    iq.Percent = 25;
                }

                else if (s == 54)
                {
                    iq.IQValue = 89;
                    iq.Percent = 25;
                }

                else if (s == 55)
                {
                    // s == 55 opens percent 50 at IQ 92, which runs to s == 62 at 107.
                    iq.IQValue = 92;
                    iq.Percent = 50;
                }

                else if (s == 56)
                {
                    iq.IQValue = 95;
                    iq.Percent = 50;
                }

                else if (s == 57)
                {
                    iq.IQValue = 97;
                    iq.Percent = 50;
                }

                else if (s == 58)
                {
                    iq.IQValue = 100;
                    iq.Percent = 50;
                }

                else if (s == 59)
                {
                    iq.IQValue = 102;
                    iq.Percent = 50;
                }

                else if (s == 60)
                {
                    iq.IQValue = 103;
                    iq.Percent = 50;
                }

                else if (s == 61)
                {
                    iq.IQValue = 104;
                    iq.Percent = 50;
                }

                else if (s == 62)
                {
                    iq.IQValue = 107;
                    iq.Percent = 50;
                }

                else if (s == 63)
                {
                    // Totals 63, 64 and 65 give IQ 111, 114 and 119 at 75.
                    iq.IQValue = 111;
                    iq.Percent = 75;
                }

                else if (s == 64)
                {
                    iq.IQValue = 114;
                    iq.Percent = 75;
                }

                else if (s == 65)
                {
                    iq.IQValue = 119;
                    iq.Percent = 75;
                }

                else if (s == 66)
                {
                    // s == 66 gives 122 and s == 67 gives 126, both at 91.1.
                    iq.IQValue = 122;
                    iq.Percent = 91.1;
                }

                else if (s == 67)
                {
                    iq.IQValue = 126;
                    iq.Percent = 91.1;
                }

                else if (s == 68)
                {
                    // s == 68 alone gives IQ 131 at 97.8.
                    iq.IQValue = 131;
                    iq.Percent = 97.8;
                }

                else if (s >= 69 && s <= 72)
                {
                    // Plateau for age 13: totals 69 to 72 give IQ 135.
                    iq.IQValue = 135;
                    iq.Percent = 97.8;
                }
            }

            // Age 14 only. The floor covers totals 0 to 32 and the plateau starts at 70. For
            // example, a total of 65 gives IQ 115 at 75.
            if (int.Parse(data.PatientEntity.Address) >= 14 && int.Parse(data.PatientEntity.Address) < 15)
            {
                // Totals 0 to 32 give IQ 65 at 2.2.
                if (s >= 0 && s <= 32)
                {
                    iq.IQValue = 65;
                    iq.Percent = 2.2;
                }

                else if (s == 33)
                {
                    iq.IQValue = 66;
                    iq.Percent = 2.2;
                }

                else if (s == 34)
                {
                    // s == 33 gives 66 and s == 34 gives 69, the last 2.2 entries.
                    iq.IQValue = 69;
                    iq.Percent = 2.2;
                }

                else if (s == 35)
                {
                    // s == 35 and s == 36 both give IQ 70 at 8.9. The run lasts to s == 47 at 79.
                    iq.IQValue = 70;
                    iq.Percent = 8.9;
                }

                else if (s == 36)
                {
                    iq.IQValue = 70;
                    iq.Percent = 8.9;
                }

                else if (s == 37)
                {
                    iq.IQValue = 72;
                    iq.Percent = 8.9;
                }

                else if (s == 38)
                {
                    iq.IQValue = 73;
                    iq.Percent = 8.9;
                }

                else if (s == 39)
                {
                    iq.IQValue = 74;
                    iq.Percent = 8.9;
                }

                else if (s == 40)
                {
                    iq.IQValue = 75;
                    iq.Percent = 8.9;
                }

                else if (s == 41)
                {
                    iq.IQValue = 76;
                    iq.Percent = 8.9;
                }

                else if (s == 42)
                {
                    iq.IQValue = 77;
                    iq.Percent = 8.9;
                }

                else if (s == 43)
                {
                    iq.IQValue = 77;
                    iq.Percent = 8.9;
                }

                else if (s == 44)
                {
                    // Totals 44, 45 and 46 all give IQ 78.
                    iq.IQValue = 78;
                    iq.Percent = 8.9;
                }

                else if (s == 45)
                {
                    iq.IQValue = 78;
                    iq.Percent = 8.9;
                }

                else if (s == 46)
                {
                    iq.IQValue = 78;
                    iq.Percent = 8.9;
                }

                else if (s == 47)
                {
                    iq.IQValue = 79;
                    iq.Percent = 8.9;
                }

                else if (s == 48)
                {
                    // s == 48 and s == 49 both give IQ 80 at 25. The 25 run lasts to s == 53 at
                    // 89.
                    iq.IQValue = 80;
                    iq.Percent = 25;
                }

                else if (s == 49)
                {
                    iq.IQValue = 80;
                    iq.Percent = 25;
                }

                else if (s == 50)
                {
                    iq.IQValue = 81;
                    iq.Percent = 25;
                }

                else if (s == 51)
                {
                    iq.IQValue = 83;
                    iq.Percent = 25;
                }

                else if (s == 52)
                {
                    iq.IQValue = 86;
                    iq.Percent = 25;
                }

                else if (s == 53)
                {
                    iq.IQValue = 89;
                    iq.Percent = 25;
                }

                else if (s == 54)
                {
                    // s == 54 opens percent 50 at IQ 90, which runs to s == 63 at 108.
                    iq.IQValue = 90;
                    iq.Percent = 50;
                }

                else if (s == 55)
                {
                    iq.IQValue = 91;
                    iq.Percent = 50;
                }

                else if (s == 56)
                {
                    iq.IQValue = 93;
                    iq.Percent = 50;
                }

                else if (s == 57)
                {
                    iq.IQValue = 95;
                    iq.Percent = 50;
                }

                else if (s == 58)
                {
                    iq.IQValue = 97;
                    iq.Percent = 50;
                }

                else if (s == 59)
                {
                    iq.IQValue = 100;
                    iq.Percent = 50;
                }

                else if (s == 60)
                {
                    iq.IQValue = 103;
                    iq.Percent = 50;
                }

                else if (s == 61)
                {
                    iq.IQValue = 104;
                    iq.Percent = 50;
                }

                else if (s == 62)
                {
                    iq.IQValue = 105;
                    iq.Percent = 50;
                }

                else if (s == 63)
                {
                    iq.IQValue = 108;
                    iq.Percent = 50;
                }

                else if (s == 64)
                {
                    // s == 64 gives 111 and s == 65 gives 115, both at 75.
                    iq.IQValue = 111;
                    iq.Percent = 75;
                }

                else if (s == 65)
                {
                    iq.IQValue = 115;
                    iq.Percent = 75;
                }

                else if (s == 66)
                {
                    // Totals 66, 67 and 68 give IQ 120, 125 and 128 at 91.1.
                    iq.IQValue = 120;
                    iq.Percent = 91.1;
                }

                else if (s == 67)
                {
                    iq.IQValue = 125;
                    iq.Percent = 91.1;
                }

                else if (s == 68)
                {
                    iq.IQValue = 128;
                    iq.Percent = 91.1;
                }

                else if (s == 69)
                {
                    // s == 69 alone gives IQ 131 at 97.8.
                    iq.IQValue = 131;
                    iq.Percent = 97.8;
                }

                else if (s >= 70 && s <= 72)
                {
                    // Plateau for age 14: totals 70 to 72 give IQ 135.
                    iq.IQValue = 135;
                    iq.Percent = 97.8;
                }
            }

            // Age 15 only. The floor covers totals 0 to 34, and only totals 71 and 72 reach 135.
            // The 8.9 run begins at IQ 71. For example, a total of 58 gives IQ 95.
            if (int.Parse(data.PatientEntity.Address) >= 15 && int.Parse(data.PatientEntity.Address) < 16)
            {
                // Totals 0 to 34 give IQ 65 at 2.2.
                if (s >= 0 && s <= 34)
                {
                    iq.IQValue = 65;
                    iq.Percent = 2.2;
                }

                else if (s == 35)
                {
                    // Totals 35 and 36 give 66, 37 gives 67 and 38 gives 68, all at 2.2.
                    iq.IQValue = 66;
                    iq.Percent = 2.2;
                }

                else if (s == 36)
                {
                    iq.IQValue = 66;
                    iq.Percent = 2.2;
                }

                else if (s == 37)
                {
                    iq.IQValue = 67;
                    iq.Percent = 2.2;
                }

                else if (s == 38)
                {
                    iq.IQValue = 68;
                    iq.Percent = 2.2;
                }

                else if (s == 39)
                {
                    // s == 39 opens percent 8.9 at IQ 71, which runs to s == 48 at 79.
                    iq.IQValue = 71;
                    iq.Percent = 8.9;
                }

                else if (s == 40)
                {
                    iq.IQValue = 72;
                    iq.Percent = 8.9;
                }

                else if (s == 41)
                {
                    iq.IQValue = 72;
                    iq.Percent = 8.9;
                }

                else if (s == 42)
                {
                    iq.IQValue =  74;
                    iq.Percent = 8.9;
                }

                else if (s == 43)
                {
                    // Totals 43, 44 and 45 all give IQ 75.
                    iq.IQValue = 75;
                    iq.Percent = 8.9;
                }

                else if (s == 44)
                {
                    iq.IQValue = 75;
                    iq.Percent = 8.9;
                }

                else if (s == 45)
                {
                    iq.IQValue = 75;
                    iq.Percent = 8.9;
                }

                else if (s == 46)
                {
                    iq.IQValue = 76;
                    iq.Percent = 8.9;
                }

                else if (s == 47)
                {
                    iq.IQValue = 77;
                    iq.Percent = 8.9;
                }

                else if (s == 48)
                {
                    iq.IQValue = 79;
                    iq.Percent = 8.9;
                }

                else if (s == 49)
                {
                    // s == 49 and s == 50 both give IQ 80 at 25. The 25 run lasts to s == 54 at
                    // 87.
                    iq.IQValue = 80;
                    iq.Percent = 25;
                }

                else if (s == 50)
                {
                    iq.IQValue = 80;
                    iq.Percent = 25;
                }

                else if (s == 51)
                {
                    iq.IQValue = 81;
                    iq.Percent = 25;
                }

                else if (s == 52)
                {
                    iq.IQValue = 83;
                    iq.Percent = 25;
                }

                else if (s == 53)
                {
                    iq.IQValue = 85;
                    iq.Percent = 25;
                }

                else if (s == 54)
                {
                    iq.IQValue = 87;
                    iq.Percent = 25;
                }

                else if (s == 55)
                {
                    // s == 55 opens percent 50 at IQ 90, which runs to s == 63 at 106.
                    iq.IQValue = 90;
                    iq.Percent = 50;
                }

                else if (s == 56)
                {
                    iq.IQValue = 91;
                    iq.Percent = 50;
                }

                else if (s == 57)
                {
                    iq.IQValue = 93;
                    iq.Percent = 50;
                }

                else if (s == 58)
                {
                    iq.IQValue = 95;
                    iq.Percent = 50;
                }

                else if (s == 59)
                {
                    iq.IQValue = 97;
                    iq.Percent = 50;
                }

                else if (s == 60)
                {
                    iq.IQValue = 100; 
                    iq.Percent = 50;
                }

                else if (s == 61)
                {
                    iq.IQValue = 102;
                    iq.Percent = 50;
                }

                else if (s == 62)
                {
                    iq.IQValue = 104;
                    iq.Percent = 50;
                }

                else if (s == 63)
                {
                    iq.IQValue = 106;
                    iq.Percent = 50;
                }

                else if (s == 64)
                {
                    // Totals 64, 65 and 66 give IQ 110, 112 and 116 at 75.
                    iq.IQValue = 110;
                    iq.Percent = 75;
                }

                else if (s == 65)
                {
                    iq.IQValue = 112;
                    iq.Percent = 75;
                }

                else if (s == 66)
                {
                    iq.IQValue = 116;
                    iq.Percent = 75;
                }

                else if (s == 67)
                {
                    // Totals 67, 68 and 69 give IQ 120, 124 and 128 at 91.1.
                    iq.IQValue = 120;
                    iq.Percent = 91.1;
                }

                else if (s == 68)
                {
                    iq.IQValue = 124;
                    iq.Percent = 91.1;
                }

                else if (s == 69)
                {
                    iq.IQValue = 128;
                    iq.Percent = 91.1;
                }

                else if (s == 70)
                {
                    // s == 70 alone gives IQ 131 at 97.8.
                    iq.IQValue = 131;
                    iq.Percent = 97.8;
                }

                else if (s >= 71 && s <= 72)
                {
                    // Plateau for age 15: only totals 71 and 72 give IQ 135.
                    iq.IQValue = 135;
                    iq.Percent = 97.8;
                }
            }

            // Age 16 only. It shares the 0 to 34 floor with age 15, but the steps above differ.
            // For example, a total of 59 gives IQ 95 here against 97 at age 15.
            if (int.Parse(data.PatientEntity.Address) >= 16 && int.Parse(data.PatientEntity.Address) < 17)
            {
                // Totals 0 to 34 give IQ 65 at 2.2.
                if (s >= 0 && s <= 34)
                {
                    iq.IQValue = 65;
                    iq.Percent = 2.2;
                }

                else if (s == 35)
                {
                    iq.IQValue = 66;
                    iq.Percent = 2.2;
                }

                else if (s == 36)
                {
                    iq.IQValue = 67;
                    iq.Percent = 2.2;
                }

                else if (s == 37)
                {
                    iq.IQValue = 68;
                    iq.Percent = 2.2;
                }

                else if (s == 38)
                {
                    // s == 38 and s == 39 both give IQ 69, the top of the 2.2 run that starts at
                    // 35 with 66.
                    iq.IQValue = 69;
                    iq.Percent = 2.2;
                }

                else if (s == 39)
                {
                    iq.IQValue = 69;
                    iq.Percent = 2.2;
                }

                else if (s == 40)
                {
                    // s == 40 opens percent 8.9 at IQ 71, which runs to s == 49 at 79.
                    iq.IQValue = 71;
                    iq.Percent = 8.9;
                }

                else if (s == 41)
                {
                    iq.IQValue = 72;
                    iq.Percent = 8.9;
                }

                else if (s == 42)
                {
                    iq.IQValue = 72;
                    iq.Percent = 8.9;
                }

                else if (s == 43)
                {
                    iq.IQValue = 74;
                    iq.Percent = 8.9;
                }

                else if (s == 44)
                {
                    iq.IQValue = 75;
                    iq.Percent = 8.9;
                }

                else if (s == 45)
                {
                    iq.IQValue = 76;
                    iq.Percent = 8.9;
                }

                else if (s == 46)
                {
                    iq.IQValue = 77;
                    iq.Percent = 8.9;
                }

                else if (s == 47)
                {
                    iq.IQValue = 77;
                    iq.Percent = 8.9;
                }

                else if (s == 48)
                {
                    iq.IQValue = 78;
                    iq.Percent = 8.9;
                }

                else if (s == 49)
                {
                    iq.IQValue = 79;
                    iq.Percent = 8.9;
                }

                else if (s == 50)
                {
                    // s == 50 opens percent 25 at IQ 80, which runs to s == 55 at 89.
                    iq.IQValue = 80;
                    iq.Percent = 25;
                }

                else if (s == 51)
                {
                    iq.IQValue = 81;
                    iq.Percent = 25;
                }

                else if (s == 52)
                {
                    iq.IQValue = 82;
                    iq.Percent = 25;
                }

                else if (s == 53)
                {
                    iq.IQValue = 83;
                    iq.Percent = 25;
                }

                else if (s == 54)
                {
                    iq.IQValue = 86;
                    iq.Percent = 25;
                }

                else if (s == 55)
                {
                    iq.IQValue = 89;
                    iq.Percent = 25;
                }

                else if (s == 56)
                {
                    // s == 56 opens percent 50 at IQ 90, which runs to s == 64 at 106.
                    iq.IQValue = 90;
                    iq.Percent = 50;
                }

                else if (s == 57)
                {
                    iq.IQValue = 91;
                    iq.Percent = 50;
                }

                else if (s == 58)
                {
                    iq.IQValue = 92;
                    iq.Percent = 50;
                }

                else if (s == 59)
                {
                    iq.IQValue = 95;
                    iq.Percent = 50;
                }

                else if (s == 60)
                {
                    iq.IQValue = 98;
                    iq.Percent = 50;
                }

                else if (s == 61)
                {
                    iq.IQValue = 101;
                    iq.Percent = 50;
                }

                else if (s == 62)
                {
                    iq.IQValue = 102;
                    iq.Percent = 50;
                }

                else if (s == 63)
                {
                    iq.IQValue = 104;
                    iq.Percent = 50;
                }

                else if (s == 64)
                {
                    iq.IQValue = 106;
                    iq.Percent = 50;
                }

                else if (s == 65)
                {
                    // Totals 65, 66 and 67 give IQ 110, 113 and 117 at 75.
                    iq.IQValue = 110;
                    iq.Percent = 75;
                }

                else if (s == 66)
                {
                    iq.IQValue = 113;
                    iq.Percent = 75;
                }

                else if (s == 67)
                {
                    iq.IQValue = 117;
                    iq.Percent = 75;
                }

                else if (s == 68)
                {
                    // s == 68 gives 121 and s == 69 gives 124, both at 91.1.
                    iq.IQValue = 121;
                    iq.Percent = 91.1;
                }

                else if (s == 69)
                {
                    iq.IQValue = 124;
                    iq.Percent = 91.1;
                }

                else if (s == 70)
                {
                    iq.IQValue = 128;
                    iq.Percent = 97.8;
                }

                else if (s >= 71 && s <= 72)
                {
                    // Totals 71 and 72 give IQ 135 at 97.8.
                    iq.IQValue = 135;
                    iq.Percent = 97.8;
                }
            }

            // Age 17 only. It is the first band whose floor IQ is 54 rather than 65, and its floor
            // covers totals 0 to 40. This table and the ones after it have no range branch at the
            // top, so 72 must match exactly.
            if (int.Parse(data.PatientEntity.Address) >= 17 && int.Parse(data.PatientEntity.Address) < 18)
            {
                // Totals 0 to 40 give IQ 54 at 2.2. Age 17 with a total of 30 prints 智力障碍.
                if (s >= 0 && s <= 40)
                {
                    iq.IQValue = 54;
                    iq.Percent = 2.2;
                }

                else if (s == 41)
                {
                    // Totals 41 to 46 climb 58, 61, 63, 65, 67 and 68, all at 2.2.
                    iq.IQValue = 58;
                    iq.Percent = 2.2;
                }

                else if (s == 42)
                {
                    iq.IQValue = 61;
                    iq.Percent = 2.2;
                }

                else if (s == 43)
                {
                    iq.IQValue = 63;
                    iq.Percent = 2.2;
                }

                else if (s == 44)
                {
                    iq.IQValue = 65;
                    iq.Percent = 2.2;
                }

                else if (s == 45)
                {
                    iq.IQValue = 67;
                    iq.Percent = 2.2;
                }

                else if (s == 46)
                {
                    iq.IQValue = 68;
                    iq.Percent = 2.2;
                }

                else if (s == 47)
                {
                    // s == 47 opens percent 8.9 at IQ 70, which runs to s == 54 at 78.
                    iq.IQValue = 70;
                    iq.Percent = 8.9;
                }

                else if (s == 48)
                {
                    iq.IQValue = 71;
                    iq.Percent = 8.9;
                }

                else if (s == 49)
                {
                    iq.IQValue = 72;
                    iq.Percent = 8.9;
                }

                else if (s == 50)
                {
                    iq.IQValue = 73;
                    iq.Percent = 8.9;
                }

                else if (s == 51)
                {
                    iq.IQValue = 74;
                    iq.Percent = 8.9;
                }

                else if (s == 52)
                {
                    iq.IQValue = 75;
                    iq.Percent = 8.9;
                }

                else if (s == 53)
                {
                    iq.IQValue = 76;
                    iq.Percent = 8.9;
                }

                else if (s == 54)
                {
                    iq.IQValue = 78;
                    iq.Percent = 8.9;
                }

                else if (s == 55)
                {
                    // s == 55 opens percent 25 at IQ 80, which runs to s == 60 at 88.
                    iq.IQValue = 80;
                    iq.Percent = 25;
                }

                else if (s == 56)
                {
                    iq.IQValue = 81;
                    iq.Percent = 25;
                }

                else if (s == 57)
                {
                    iq.IQValue = 82;
                    iq.Percent = 25;
                }

                else if (s == 58)
                {
                    iq.IQValue = 83;
                    iq.Percent = 25;
                }

                else if (s == 59)
                {
                    iq.IQValue = 86;
                    iq.Percent = 25;
                }

                else if (s == 60)
                {
                    iq.IQValue = 88;
                    iq.Percent = 25;
                }

                else if (s == 61)
                {
                    // s == 61 opens percent 50 at IQ 91, which runs to s == 67 at 108.
                    iq.IQValue = 91;
                    iq.Percent = 50;
                }

                else if (s == 62)
                {
                    iq.IQValue = 94;
                    iq.Percent = 50;
                }

                else if (s == 63)
                {
                    iq.IQValue = 97;
                    iq.Percent = 50;
                }

                else if (s == 64)
                {
                    iq.IQValue = 100;
                    iq.Percent = 50;
                }

                else if (s == 65)
                {
                    iq.IQValue = 102;
                    iq.Percent = 50;
                }

                else if (s == 66)
                {
                    iq.IQValue = 106;
                    iq.Percent = 50;
                }

                else if (s == 67)
                {
                    iq.IQValue = 108;
                    iq.Percent = 50;
                }

                else if (s == 68)
                {
                    // s == 68 gives 114 and s == 69 gives 116, both at 75.
                    iq.IQValue = 114;
                    iq.Percent = 75;
                }

                else if (s == 69)
                {
                    iq.IQValue = 116;
                    iq.Percent = 75;
                }

                else if (s == 70)
                {
                    // s == 70 gives 122 and s == 71 gives 128, both at 91.1.
                    iq.IQValue = 122;
                    iq.Percent = 91.1;
                }

                else if (s == 71)
                {
                    iq.IQValue = 128;
                    iq.Percent = 91.1;
                }

                else if (s == 72)
                {
                    // Only an exact total of 72 gives IQ 135 at 97.8. A total above 72 matches
                    // nothing and keeps GetIQ's values.
                    iq.IQValue = 135;
                    iq.Percent = 97.8;
                }
            }

            // Ages 18 and 19 (18 <= age < 20), the first band spanning two years. The floor covers
            // totals 0 to 39. For example, a total of 57 gives IQ 85 at 25.
            if (int.Parse(data.PatientEntity.Address) >= 18 && int.Parse(data.PatientEntity.Address) < 20)
            {
                // Totals 0 to 39 give IQ 54 at 2.2.
                if (s >= 0 && s <= 39)
                {
                    iq.IQValue = 54;
                    iq.Percent = 2.2;
                }

                else if (s == 40)
                {
                    // Totals 40 to 45 climb 58, 62, 64, 65, 67 and 69, all at 2.2.
                    iq.IQValue = 58;
                    iq.Percent = 2.2;
                }

                else if (s == 41)
                {
                    iq.IQValue = 62;
                    iq.Percent = 2.2;
                }

                else if (s == 42)
                {
                    iq.IQValue = 64;
                    iq.Percent = 2.2;
                }

                else if (s == 43)
                {
                    iq.IQValue = 65;
                    iq.Percent = 2.2;
                }

                else if (s == 44)
                {
                    iq.IQValue = 67;
                    iq.Percent = 2.2;
                }

                else if (s == 45)
                {
                    iq.IQValue = 69;
                    iq.Percent = 2.2;
                }

                else if (s == 46)
                {
                    // s == 46 opens percent 8.9 at IQ 70, which runs to s == 54 at 79.
                    iq.IQValue = 70;
                    iq.Percent = 8.9;
                }

                else if (s == 47)
                {
                    iq.IQValue = 71;
                    iq.Percent = 8.9;
                }

                else if (s == 48)
                {
                    iq.IQValue = 72;
                    iq.Percent = 8.9;
                }

                else if (s == 49)
                {
                    iq.IQValue = 73;
                    iq.Percent = 8.9;
                }

                else if (s == 50)
                {
                    iq.IQValue = 74;
                    iq.Percent = 8.9;
                }

                else if (s == 51)
                {
                    iq.IQValue = 75;
                    iq.Percent = 8.9;
                }

                else if (s == 52)
                {
                    iq.IQValue = 76;
                    iq.Percent = 8.9;
                }
                else if (s == 53)
                {
                    iq.IQValue = 77;
                    iq.Percent = 8.9;
                }

                else if (s == 54)
                {
                    iq.IQValue = 79;
                    iq.Percent = 8.9;
                }
                
                else if (s == 55)
                {
                    // Totals 55 to 59 give IQ 80, 82, 85, 86 and 88 at 25.
                    iq.IQValue = 80;
                    iq.Percent = 25;
                }

                else if (s == 56)
                {
                    iq.IQValue = 82;
                    iq.Percent = 25;
                }

                else if (s == 57)
                {
                    iq.IQValue = 85;
                    iq.Percent = 25;
                }

                else if (s == 58)
                {
                    iq.IQValue = 86;
                    iq.Percent = 25;
                }

                else if (s == 59)
                {
                    iq.IQValue = 88;
                    iq.Percent = 25;
                }

                else if (s == 60)
                {
                    // s == 60 opens percent 50 at IQ 90, which runs to s == 67 at 108.
                    iq.IQValue = 90;
                    iq.Percent = 50;
                }

                else if (s == 61)
                {
                    iq.IQValue = 91;
                    iq.Percent = 50;
                }

                else if (s == 62)
                {
                    iq.IQValue = 94;
                    iq.Percent = 50;
                }

                else if (s == 63)
                {
                    iq.IQValue = 97;
                    iq.Percent = 50;
                }

                else if (s == 64)
                {
                    iq.IQValue = 100;
                    iq.Percent = 50;
                }

                else if (s == 65)
                {
                    iq.IQValue = 102;
                    iq.Percent = 50;
                }

                else if (s == 66)
                {
                    iq.IQValue = 106;
                    iq.Percent = 50;
                }

                else if (s == 67)
                {
                    iq.IQValue = 108;
                    iq.Percent = 50;
                }

                else if (s == 68)
                {
                    // s == 68 gives 114 and s == 69 gives 116, both at 75.
                    iq.IQValue = 114;
                    iq.Percent = 75;
                }

                else if (s == 69)
                {
                    iq.IQValue = 116;
                    iq.Percent = 75;
                }

                else if (s == 70)
                {
                    // s == 70 gives 122 and s == 71 gives 128, both at 91.1.
                    iq.IQValue = 122;
                    iq.Percent = 91.1;
                }

                else if (s == 71)
                {
                    iq.IQValue = 128;
                    iq.Percent = 91.1;
                }

                else if (s == 72)
                {
                    // An exact total of 72 gives IQ 135 at 97.8.
                    iq.IQValue = 135;
                    iq.Percent = 97.8;
                }
            }

            // Ages 20 to 24. The entries are the same as for ages 18 to 19 except the top: a total
            // of 72 gives 137 here instead of 135.
            if (int.Parse(data.PatientEntity.Address) >= 20 && int.Parse(data.PatientEntity.Address) < 25)
            {
                // Totals 0 to 39 give IQ 54 at 2.2, as in the previous band.
                if (s >= 0 && s <= 39)
                {
                    iq.IQValue = 54;
                    iq.Percent = 2.2;
                }

                else if (s == 40)
                {
                    iq.IQValue = 58;
                    iq.Percent = 2.2;
                }

                else if (s == 41)
                {
                    iq.IQValue = 62;
                    iq.Percent = 2.2;
                }

                else if (s == 42)
                {
                    iq.IQValue = 64;
                    iq.Percent = 2.2;
                }

                else if (s == 43)
                {
                    iq.IQValue = 65;
                    iq.Percent = 2.2;
                }

                else if (s == 44)
                {
                    iq.IQValue = 67;
                    iq.Percent = 2.2;
                }

                else if (s == 45)
                {
                    iq.IQValue = 69;
                    iq.Percent = 2.2;
                }

                else if (s == 46)
                {
                    // s == 46 opens percent 8.9 at IQ 70, which runs to s == 54 at 79.
                    iq.IQValue = 70;
                    iq.Percent = 8.9;
                }
                else if (s == 47)
                {
                    iq.IQValue = 71;
                    iq.Percent = 8.9;
                }

                else if (s == 48)
                {
                    iq.IQValue = 72;
                    iq.Percent = 8.9;
                }

                else if (s == 49)
                {
                    iq.IQValue = 73;
                    iq.Percent = 8.9;
                }

                else if (s == 50)
                {
                    iq.IQValue = 74;
                    iq.Percent = 8.9;
                }

                else if (s == 51)
                {
                    iq.IQValue = 75;
                    iq.Percent = 8.9;
                }

                else if (s == 52)
                {
                    iq.IQValue = 76;
                    iq.Percent = 8.9;
                }

                else if (s == 53)
                {
                    iq.IQValue = 77;
                    iq.Percent = 8.9;
                }

                else if (s == 54)
                {
                    iq.IQValue = 79;
                    iq.Percent = 8.9;
                }

                else if (s == 55)
                {
                    // s == 55 opens percent 25 at IQ 80, which runs to s == 59 at 88.
                    iq.IQValue = 80;
                    iq.Percent = 25;
                }

                else if (s == 56)
                {
                    iq.IQValue = 82;
                    iq.Percent = 25;
                }

                else if (s == 57)
                {
                    iq.IQValue = 85;
                    iq.Percent = 25;
                }

                else if (s == 58)
                {
                    iq.IQValue = 86;
                    iq.Percent = 25;
                }

                else if (s == 59)
                {
                    iq.IQValue = 88;
                    iq.Percent = 25;
                }

                else if (s == 60)
                {
                    // s == 60 opens percent 50 at IQ 90, which runs to s == 67 at 108.
                    iq.IQValue = 90;
                    iq.Percent = 50;
                }

                else if (s == 61)
                {
                    iq.IQValue = 91;
                    iq.Percent = 50;
                }

                else if (s == 62)
                {
                    iq.IQValue = 94;
                    iq.Percent = 50;
                }

                else if (s == 63)
                {
                    iq.IQValue = 97;
                    iq.Percent = 50;
                }

                else if (s == 64)
                {
                    iq.IQValue = 100;
                    iq.Percent = 50;
                }

                else if (s == 65)
                {
                    iq.IQValue = 102;
                    iq.Percent = 50;
                }

                else if (s == 66)
                {
                    iq.IQValue = 106;
                    iq.Percent = 50;
                }

                else if (s == 67)
                {
                    iq.IQValue = 108;
                    iq.Percent = 50;
                }

                else if (s == 68)
                {
                    // s == 68 gives 114 and s == 69 gives 116, both at 75.
                    iq.IQValue = 114;
                    iq.Percent = 75;
                }

                else if (s == 69)
                {
                    iq.IQValue = 116;
                    iq.Percent = 75;
                }

                else if (s == 70)
                {
                    // s == 70 gives 122 and s == 71 gives 128, both at 91.1.
                    iq.IQValue = 122;
                    iq.Percent = 91.1;
                }

                else if (s == 71)
                {
                    iq.IQValue = 128;
                    iq.Percent = 91.1;
                }

                else if (s == 72)
                {
                    // An exact total of 72 gives IQ 137 at 97.8, which the final chain prints as
                    // 极优秀.
                    iq.IQValue = 137;
                    iq.Percent = 97.8;
                }
            }

            // Ages 25 to 29. The floor narrows to totals 0 to 38, and the percent 25 run starts at
            // IQ 81. For example, a total of 63 gives IQ 100 at 50.
            if (int.Parse(data.PatientEntity.Address) >= 25 && int.Parse(data.PatientEntity.Address) < 30)
            {
                // Totals 0 to 38 give IQ 54 at 2.2.
                if (s >= 0 && s <= 38)
                {
                    iq.IQValue = 54;
                    iq.Percent = 2.2;
                }

                else if (s == 39)
                {
                    // Totals 39 to 44 climb 58, 62, 63, 65, 67 and 69, all at 2.2.
                    iq.IQValue = 58;
                    iq.Percent = 2.2;
                }

                else if (s == 40)
                {
                    iq.IQValue = 62;
                    iq.Percent = 2.2;
                }

                else if (s == 41)
                {
                    iq.IQValue =63;
                    iq.Percent = 2.2;
                }

                else if (s == 42)
                {
                    iq.IQValue = 65;
                    iq.Percent = 2.2;
                }

                else if (s == 43)
                {
                    iq.IQValue = 67;
                    iq.Percent = 2.2;
                }

                else if (s == 44)
                {
                    iq.IQValue = 69;
                    iq.Percent = 2.2;
                }

                else if (s == 45)
                {
                    // s == 45 opens percent 8.9 at IQ 70, which runs to s == 54 at 79.
                    iq.IQValue = 70;
                    iq.Percent = 8.9;
                }
                else if (s == 46)
                {
                    iq.IQValue = 71;
                    iq.Percent = 8.9;
                }

                else if (s == 47)
                {
                    iq.IQValue = 72;
                    iq.Percent = 8.9;
                }

                else if (s == 48)
                {
                    iq.IQValue = 73;
                    iq.Percent = 8.9;
                }

                else if (s == 49)
                {
                    iq.IQValue = 74;
                    iq.Percent = 8.9;
                }

                else if (s == 50)
                {
                    iq.IQValue = 75;
                    iq.Percent = 8.9;
                }

                else if (s == 51)
                {
                    iq.IQValue = 76;
                    iq.Percent = 8.9;
                }

                else if (s == 52)
                {
                    iq.IQValue = 77;
                    iq.Percent = 8.9;
                }

                else if (s == 53)
                {
                    iq.IQValue = 78;
                    iq.Percent = 8.9;
                }

                else if (s == 54)
                {
                    iq.IQValue = 79;
                    iq.Percent = 8.9;
                }

                else if (s == 55)
                {
                    // Totals 55 to 58 give IQ 81, 84, 86 and 88 at 25.
                    iq.IQValue = 81;
                    iq.Percent = 25;
                }

                else if (s == 56)
                {
                    iq.IQValue = 84;
                    iq.Percent = 25;
                }

                else if (s == 57)
                {
                    iq.IQValue = 86;
                    iq.Percent = 25;
                }

                else if (s == 58)
                {
                    iq.IQValue = 88;
                    iq.Percent = 25;
                }

                else if (s == 59)
                {
                    // s == 59 opens percent 50 at IQ 90, which runs to s == 67 at 109.
                    iq.IQValue = 90;
                    iq.Percent = 50;
                }

                else if (s == 60)
                {
                    iq.IQValue = 92;
                    iq.Percent = 50;
                }

                else if (s == 61)
                {
                    iq.IQValue = 95;
                    iq.Percent = 50;
                }

                else if (s == 62)
                {
                    iq.IQValue = 97;
                    iq.Percent = 50;
                }

                else if (s == 63)
                {
                    iq.IQValue = 100;
                    iq.Percent = 50;
                }

                else if (s == 64)
                {
                    iq.IQValue = 101;
                    iq.Percent = 50;
                }

                else if (s == 65)
                {
                    iq.IQValue = 103;
                    iq.Percent = 50;
                }

                else if (s == 66)
                {
                    iq.IQValue = 107;
                    iq.Percent = 50;
                }

                else if (s == 67)
                {
                    iq.IQValue = 109;
                    iq.Percent = 50;
                }

                else if (s == 68)
                {
                    // s == 68 gives 115 and s == 69 gives 117, both at 75.
                    iq.IQValue = 115;
                    iq.Percent = 75;
                }

                else if (s == 69)
                {
                    iq.IQValue = 117;
                    iq.Percent = 75;
                }

                else if (s == 70)
                {
                    // s == 70 gives 123 and s == 71 gives 128, both at 91.1.
                    iq.IQValue = 123;
                    iq.Percent = 91.1;
                }

                else if (s == 71)
                {
                    iq.IQValue = 128;
                    iq.Percent = 91.1;
                }

                else if (s == 72)
                {
                    // An exact total of 72 gives IQ 137 at 97.8.
                    iq.IQValue = 137;
                    iq.Percent = 97.8;
                }
            }

            // Ages 30 to 34. The floor covers totals 0 to 33. For example, a total of 60 gives IQ
            // 96 at 50.
            if (int.Parse(data.PatientEntity.Address) >= 30 && int.Parse(data.PatientEntity.Address) < 35)
            {
                // Totals 0 to 33 give IQ 54 at 2.2.
                if (s >= 0 && s <= 33)
                {
                    iq.IQValue = 54;
                    iq.Percent = 2.2;
                }

                else if (s == 34)
                {
                    // Totals 34 to 39 climb 58, 62, 64, 65, 67 and 69, all at 2.2.
                    iq.IQValue = 58;
                    iq.Percent = 2.2;
                }

                else if (s == 35)
                {
                    iq.IQValue = 62;
                    iq.Percent = 2.2;
                }

                else if (s == 36)
                {
                    iq.IQValue = 64;
                    iq.Percent = 2.2;
                }

                else if (s == 37)
                {
                    iq.IQValue = 65;
                    iq.Percent = 2.2;
                }

                else if (s == 38)
                {
                    iq.IQValue = 67;
                    iq.Percent = 2.2;
                }

                else if (s == 39)
                {
                    iq.IQValue = 69;
                    iq.Percent = 2.2;
                }

                else if (s == 40)
                {
                    // s == 40 opens percent 8.9 at IQ 70, which runs to s == 49 at 79.
                    iq.IQValue = 70;
                    iq.Percent = 8.9;
                }
                else if (s == 41)
                {
                    iq.IQValue = 71;
                    iq.Percent = 8.9;
                }

                else if (s == 42)
                {
                    iq.IQValue = 72;
                    iq.Percent = 8.9;
                }

                else if (s == 43)
                {
                    iq.IQValue = 73;
                    iq.Percent = 8.9;
                }

                else if (s == 44)
                {
                    iq.IQValue = 74;
                    iq.Percent = 8.9;
                }

                else if (s == 45)
                {
                    iq.IQValue = 75;
                    iq.Percent = 8.9;
                }

                else if (s == 46)
                {
                    iq.IQValue = 76;
                    iq.Percent = 8.9;
                }

                else if (s == 47)
                {
                    iq.IQValue = 77;
                    iq.Percent = 8.9;
                }

                else if (s == 48)
                {
                    iq.IQValue = 78;
                    iq.Percent = 8.9;
                }

                else if (s == 49)
                {
                    iq.IQValue = 79;
                    iq.Percent = 8.9;
                }

                else if (s == 50)
                {
                    // s == 50 opens percent 25 at IQ 80, which runs to s == 56 at 88.
                    iq.IQValue = 80;
                    iq.Percent = 25;
                }

                else if (s == 51)
                {
                    iq.IQValue = 82;
                    iq.Percent = 25;
                }

                else if (s == 52)
                {
                    iq.IQValue = 83;
                    iq.Percent = 25;
                }

                else if (s == 53)
                {
                    iq.IQValue = 85;
                    iq.Percent = 25;
                }

                else if (s == 54)
                {
                    iq.IQValue = 86;
                    iq.Percent = 25;
                }

                else if (s == 55)
                {
                    iq.IQValue = 87;
                    iq.Percent = 25;
                }

                else if (s == 56)
                {
                    iq.IQValue = 88;
                    iq.Percent = 25;
                }

                else if (s == 57)
                {
                    // s == 57 opens percent 50 at IQ 90, which rises to 108 at s == 65.
                    iq.IQValue = 90;
                    iq.Percent = 50;
                }

                else if (s == 58)
                {
                    iq.IQValue = 92;
                    iq.Percent = 50;
                }

                else if (s == 59)
                {
                    iq.IQValue = 94;
                    iq.Percent = 50;
                }

                else if (s == 60)
                {
                    iq.IQValue = 96;
                    iq.Percent = 50;
                }

                else if (s == 61)
                {
                    iq.IQValue = 98;
                    iq.Percent = 50;
                }

                else if (s == 62)
                {
                    iq.IQValue = 100;
                    iq.Percent = 50;
                }

                else if (s == 63)
                {
                    iq.IQValue = 102;
                    iq.Percent = 50;
                }

                else if (s == 64)
                {
                    iq.IQValue = 105;
                    iq.Percent = 50;
                }

                else if (s == 65)
                {
                    iq.IQValue = 108;
                    iq.Percent = 50;
                }

                else if (s == 66)
                {
                    iq.IQValue = 110;
                    iq.Percent = 50;
                }

                else if (s == 67)
                {
                    // Totals 67, 68 and 69 give IQ 113, 116 and 119 at 75.
                    iq.IQValue = 113;
                    iq.Percent = 75;
                }

                else if (s == 68)
                {
                    iq.IQValue = 116;
                    iq.Percent = 75;
                }

                else if (s == 69)
                {
                    iq.IQValue = 119;
                    iq.Percent = 75;
                }

                else if (s == 70)
                {
                    // s == 70 gives 123 and s == 71 gives 129, both at 91.1.
                    iq.IQValue = 123;
                    iq.Percent = 91.1;
                }

                else if (s == 71)
                {
                    iq.IQValue = 129;
                    iq.Percent = 91.1;
                }

                else if (s == 72)
                {
                    // An exact total of 72 gives IQ 137 at 97.8.
                    iq.IQValue = 137;
                    iq.Percent = 97.8;
                }
            }

            // Ages 35 to 39. The floor covers totals 0 to 30. For example, a total of 55 gives IQ
            // 94 at 50.
            if (int.Parse(data.PatientEntity.Address) >= 35 && int.Parse(data.PatientEntity.Address) < 40)
            {
                // Totals 0 to 30 give IQ 54 at 2.2.
                if (s >= 0 && s <= 30)
                {
                    iq.IQValue = 54;
                    iq.Percent = 2.2;
                }

                else if (s == 31)
                {
                    // Totals 31 to 35 give IQ 58, 62, 64, 67 and 69, all at 2.2.
                    iq.IQValue = 58;
                    iq.Percent = 2.2;
                }

                else if (s == 32)
                {
                    iq.IQValue = 62;
                    iq.Percent = 2.2;
                }

                else if (s == 33)
                {
                    iq.IQValue = 64;
                    iq.Percent = 2.2;
                }

                else if (s == 34)
                {
                    iq.IQValue = 67;
                    iq.Percent = 2.2;
                }

                else if (s == 35)
                {
                    iq.IQValue = 69;
                    iq.Percent = 2.2;
                }

                else if (s == 36)
                {
                    // s == 36 opens percent 8.9 at IQ 70, which runs to s == 44 at 79.
                    iq.IQValue = 70;
                    iq.Percent = 8.9;
                }

                else if (s == 37)
                {
                    iq.IQValue = 71;
                    iq.Percent = 8.9;
                }

                else if (s == 38)
                {
                    iq.IQValue = 72;
                    iq.Percent = 8.9;
                }

                else if (s == 39)
                {
                    iq.IQValue = 73;
                    iq.Percent = 8.9;
                }

                else if (s == 40)
                {
                    iq.IQValue = 74;
                    iq.Percent = 8.9;
                }

                else if (s == 41)
                {
                    iq.IQValue = 76;
                    iq.Percent = 8.9;
                }

                else if (s == 42)
                {
                    iq.IQValue = 77;
                    iq.Percent = 8.9;
                }

                else if (s == 43)
                {
                    iq.IQValue = 78;
                    iq.Percent = 8.9;
                }

                else if (s == 44)
                {
                    iq.IQValue = 79;
                    iq.Percent = 8.9;
                }

                else if (s == 45)
                {
                    // s == 45 opens percent 25 at IQ 80, which runs to s == 51 at 89.
                    iq.IQValue = 80;
                    iq.Percent = 25;
                }

                else if (s == 46)
                {
                    iq.IQValue = 83;
                    iq.Percent = 25;
                }

                else if (s == 47)
                {
                    iq.IQValue = 85;
                    iq.Percent = 25;
                }

                else if (s == 48)
                {
                    iq.IQValue = 86;
                    iq.Percent = 25;
                }

                else if (s == 49)
                {
                    iq.IQValue = 87;
                    iq.Percent = 25;
                }

                else if (s == 50)
                {
                    iq.IQValue = 88;
                    iq.Percent = 25;
                }

                else if (s == 51)
                {
                    iq.IQValue = 89;
                    iq.Percent = 25;
                }

                else if (s == 52)
                {
                    // s == 52 opens percent 50 at IQ 90, which runs to s == 63 at 108.
                    iq.IQValue = 90;
                    iq.Percent = 50;
                }

                else if (s == 53)
                {
                    iq.IQValue = 91;
                    iq.Percent = 50;
                }

                else if (s == 54)
                {
                    iq.IQValue = 93;
                    iq.Percent = 50;
                }

                else if (s == 55)
                {
                    iq.IQValue = 94;
                    iq.Percent = 50;
                }

                else if (s == 56)
                {
                    iq.IQValue = 96;
                    iq.Percent = 50;
                }

                else if (s == 57)
                {
                    iq.IQValue = 98;
                    iq.Percent = 50;
                }

                else if (s == 58)
                {
                    iq.IQValue = 100;
                    iq.Percent = 50;
                }

                else if (s == 59)
                {
                    iq.IQValue = 101;
                    iq.Percent = 50;
                }

                else if (s == 60)
                {
                    iq.IQValue = 102;
                    iq.Percent = 50;
                }

                else if (s == 61)
                {
                    iq.IQValue = 104;
                    iq.Percent = 50;
                }

                else if (s == 62)
                {
                    iq.IQValue = 106;
                    iq.Percent = 50;
                }

                else if (s == 63)
                {
                    iq.IQValue = 108;
                    iq.Percent = 50;
                }

                else if (s == 64)
                {
                    // s == 64 opens percent 75 at IQ 110, which runs to s == 67 at 118.
                    iq.IQValue = 110;
                    iq.Percent = 75;
                }

                else if (s == 65)
                {
                    iq.IQValue = 112;
                    iq.Percent = 75;
                }

                else if (s == 66)
                {
                    iq.IQValue = 114;
                    iq.Percent = 75;
                }

                else if (s == 67)
                {
                    iq.IQValue = 118;
                    iq.Percent = 75;
                }

                else if (s == 68)
                {
                    // Totals 68 to 71 give IQ 120, 124, 127 and 129, all at 91.1.
                    iq.IQValue = 120;
                    iq.Percent = 91.1;
                }

                else if (s == 69)
                {
                    iq.IQValue = 124;
                    iq.Percent = 91.1;
                }

                else if (s == 70)
                {
                    iq.IQValue = 127;
                    iq.Percent = 91.1;
                }

                else if (s == 71)
                {
                    iq.IQValue = 129;
                    iq.Percent = 91.1;
                }

                else if (s == 72)
                {
                    // An exact total of 72 gives IQ 137 at 97.8.
                    iq.IQValue = 137;
                    iq.Percent = 97.8;
                }
            }

            // Ages 40 to 44. The floor covers totals 0 to 27, and the top two totals reach 132 and
            // 139. For example, a total of 71 gives IQ 132 at 97.8.
            if (int.Parse(data.PatientEntity.Address) >= 40 && int.Parse(data.PatientEntity.Address) < 45)
            {
                // Totals 0 to 27 give IQ 54 at 2.2.
                if (s >= 0 && s <= 27)
                {
                    iq.IQValue = 54;
                    iq.Percent = 2.2;
                }

                else if (s == 28)
                {
                    // Totals 28 to 34 climb 58, 62, 64, 65, 67, 68 and 69, all at 2.2.
                    iq.IQValue = 58;
                    iq.Percent = 2.2;
                }

                else if (s == 29)
                {
                    iq.IQValue = 62;
                    iq.Percent = 2.2;
                }

                else if (s == 30)
                {
                    iq.IQValue = 64;
                    iq.Percent = 2.2;
                }

                else if (s == 31)
                {
                    iq.IQValue = 65;
                    iq.Percent = 2.2;
                }

                else if (s == 32)
                {
                    iq.IQValue = 67;
                    iq.Percent = 2.2;
                }

                else if (s == 33)
                {
                    iq.IQValue = 68;
                    iq.Percent = 2.2;
                }

                else if (s == 34)
                {
                    iq.IQValue = 69;
                    iq.Percent = 2.2;
                }

                else if (s == 35)
                {
                    // s == 35 opens percent 8.9 at IQ 70, which runs to s == 43 at 79.
                    iq.IQValue = 70;
                    iq.Percent = 8.9;
                }

                else if (s == 36)
                {
                    iq.IQValue = 71;
                    iq.Percent = 8.9;
                }

                else if (s == 37)
                {
                    iq.IQValue = 72;
                    iq.Percent = 8.9;
                }

                else if (s == 38)
                {
                    iq.IQValue = 73;
                    iq.Percent = 8.9;
                }

                else if (s == 39)
                {
                    iq.IQValue = 74;
                    iq.Percent = 8.9;
                }

                else if (s == 40)
                {
                    iq.IQValue = 75;
                    iq.Percent = 8.9;
                }

                else if (s == 41)
                {
                    iq.IQValue = 76;
                    iq.Percent = 8.9;
                }

                else if (s == 42)
                {
                    iq.IQValue = 77;
                    iq.Percent = 8.9;
                }

                else if (s == 43)
                {
                    iq.IQValue = 79;
                    iq.Percent = 8.9;
                }

                else if (s == 44)
                {
                    // s == 44 opens percent 25 at IQ 80, which runs to s == 49 at 88.
                    iq.IQValue = 80;
                    iq.Percent = 25;
                }

                else if (s == 45)
                {
                    iq.IQValue = 82;
                    iq.Percent = 25;
                }

                else if (s == 46)
                {
                    iq.IQValue = 83;
                    iq.Percent = 25;
                }

                else if (s == 47)
                {
                    iq.IQValue = 85;
                    iq.Percent = 25;
                }

                else if (s == 48)
                {
                    iq.IQValue = 86;
                    iq.Percent = 25;
                }

                else if (s == 49)
                {
                    iq.IQValue = 88;
                    iq.Percent = 25;
                }

                else if (s == 50)
                {
                    // s == 50 opens percent 50 at IQ 90, which runs to s == 62 at 108.
                    iq.IQValue = 90;
                    iq.Percent = 50;
                }

                else if (s == 51)
                {
                    iq.IQValue = 91;
                    iq.Percent = 50;
                }

                else if (s == 52)
                {
                    iq.IQValue = 92;
                    iq.Percent = 50;
                }

                else if (s == 53)
                {
                    iq.IQValue = 93;
                    iq.Percent = 50;
                }

                else if (s == 54)
                {
                    iq.IQValue = 95;
                    iq.Percent = 50;
                }

                else if (s == 55)
                {
                    iq.IQValue = 97;
                    iq.Percent = 50;
                }

                else if (s == 56)
                {
                    iq.IQValue = 98;
                    iq.Percent = 50;
                }

                else if (s == 57)
                {
                    iq.IQValue = 99;
                    iq.Percent = 50;
                }

                else if (s == 58)
                {
                    iq.IQValue = 100;
                    iq.Percent = 50;
                }

                else if (s == 59)
                {
                    iq.IQValue = 102;
                    iq.Percent = 50;
                }

                else if (s == 60)
                {
                    iq.IQValue = 103;
                    iq.Percent = 50;
                }

                else if (s == 61)
                {
                    iq.IQValue = 105;
                    iq.Percent = 50;
                }

                else if (s == 62)
                {
                    iq.IQValue = 108;
                    iq.Percent = 50;
                }

                else if (s == 63)
                {
                    // s == 63 opens percent 75 at IQ 110, which runs to s == 67 at 118.
                    iq.IQValue = 110;
                    iq.Percent = 75;
                }

                else if (s == 64)
                {
                    iq.IQValue = 112;
                    iq.Percent = 75;
                }

                else if (s == 65)
                {
                    iq.IQValue = 113;
                    iq.Percent = 75;
                }

                else if (s == 66)
                {
                    iq.IQValue = 115;
                    iq.Percent = 75;
                }

                else if (s == 67)
                {
                    iq.IQValue = 118;
                    iq.Percent = 75;
                }

                else if (s == 68)
                {
                    // Totals 68, 69 and 70 give IQ 120, 124 and 127 at 91.1.
                    iq.IQValue = 120;
                    iq.Percent = 91.1;
                }

                else if (s == 69)
                {
                    iq.IQValue = 124;
                    iq.Percent = 91.1;
                }

                else if (s == 70)
                {
                    iq.IQValue = 127;
                    iq.Percent = 91.1;
                }

                else if (s == 71)
                {
                    // s == 71 gives IQ 132 at 97.8, so it prints 极优秀.
                    iq.IQValue = 132;
                    iq.Percent = 97.8;
                }

                else if (s == 72)
                {
                    // An exact total of 72 gives IQ 139 at 97.8.
                    iq.IQValue = 139;
                    iq.Percent = 97.8;
                }
            }

            // Ages 45 to 49. The floor covers totals 0 to 22. For example, a total of 50 gives IQ
            // 90, the same as 49.
            if (int.Parse(data.PatientEntity.Address) >= 45 && int.Parse(data.PatientEntity.Address) < 50)
            {
                // Totals 0 to 22 give IQ 54 at 2.2.
                if (s >= 0 && s <= 22)
                {
                    iq.IQValue = 54;
                    iq.Percent = 2.2;
                }

                else if (s == 23)
                {
                    // Totals 23 to 29 climb 58, 62, 64, 65, 67, 68 and 69, all at 2.2.
                    iq.IQValue = 58;
                    iq.Percent = 2.2;
                }

                else if (s == 24)
                {
                    iq.IQValue = 62;
                    iq.Percent = 2.2;
                }

                else if (s == 25)
                {
                    iq.IQValue = 64;
                    iq.Percent = 2.2;
                }

                else if (s == 26)
                {
                    iq.IQValue = 65;
                    iq.Percent = 2.2;
                }

                else if (s == 27)
                {
                    iq.IQValue = 67;
                    iq.Percent = 2.2;
                }

                else if (s == 28)
                {
                    iq.IQValue = 68;
                    iq.Percent = 2.2;
                }

                else if (s == 29)
                {
                    iq.IQValue = 69;
                    iq.Percent = 2.2;
                }

                else if (s == 30)
                {
                    // s == 30 and s == 31 both give IQ 70 at 8.9. The run lasts to s == 39 at 79.
                    iq.IQValue = 70;
                    iq.Percent = 8.9;
                }

                else if (s == 31)
                {
                    iq.IQValue = 70;
                    iq.Percent = 8.9;
                }

                else if (s == 32)
                {
                    iq.IQValue = 71;
                    iq.Percent = 8.9;
                }

                else if (s == 33)
                {
                    iq.IQValue = 72;
                    iq.Percent = 8.9;
                }

                else if (s == 34)
                {
                    iq.IQValue = 73;
                    iq.Percent = 8.9;
                }

                else if (s == 35)
                {
                    iq.IQValue = 74;
                    iq.Percent = 8.9;
                }

                else if (s == 36)
                {
                    iq.IQValue = 75;
                    iq.Percent = 8.9;
                }

                else if (s == 37)
                {
                    iq.IQValue = 77;
                    iq.Percent = 8.9;
                }

                else if (s == 38)
                {
                    iq.IQValue = 78;
                    iq.Percent = 8.9;
                }

                else if (s == 39)
                {
                    iq.IQValue = 79;
                    iq.Percent = 8.9;
                }

                else if (s == 40)
                {
                    // s == 40 opens percent 25 at IQ 80, which rises one point per total to 88 at
                    // s == 48.
                    iq.IQValue = 80;
                    iq.Percent = 25;
                }

                else if (s == 41)
                {
                    iq.IQValue = 81;
                    iq.Percent = 25;
                }

                else if (s == 42)
                {
                    iq.IQValue = 82;
                    iq.Percent = 25;
                }

                else if (s == 43)
                {
                    iq.IQValue = 83;
                    iq.Percent = 25;
                }

                else if (s == 44)
                {
                    iq.IQValue = 84;
                    iq.Percent = 25;
                }

                else if (s == 45)
                {
                    iq.IQValue = 85;
                    iq.Percent = 25;
                }

                else if (s == 46)
                {
                    iq.IQValue = 86;
                    iq.Percent = 25;
                }

                else if (s == 47)
                {
                    iq.IQValue = 87;
                    iq.Percent = 25;
                }

                else if (s == 48)
                {
                    iq.IQValue = 88;
                    iq.Percent = 25;
                }

                else if (s == 49)
                {
                    // s == 49 opens percent 50 at IQ 90, which runs to s == 62 at 108.
                    iq.IQValue = 90;
                    iq.Percent = 50;
                }

                else if (s == 50)
                {
                    iq.IQValue = 90;
                    iq.Percent = 50;
                }

                else if (s == 51)
                {
                    iq.IQValue = 91;
                    iq.Percent = 50;
                }

                else if (s == 52)
                {
                    iq.IQValue = 92;
                    iq.Percent = 50;
                }

                else if (s == 53)
                {
                    iq.IQValue = 93;
                    iq.Percent = 50;
                }

                else if (s == 54)
                {
                    iq.IQValue = 95;
                    iq.Percent = 50;
                }

                else if (s == 55)
                {
                    iq.IQValue = 97;
                    iq.Percent = 50;
                }

                else if (s == 56)
                {
                    iq.IQValue = 98;
                    iq.Percent = 50;
                }

                else if (s == 57)
                {
                    iq.IQValue = 100;
                    iq.Percent = 50;
                }

                else if (s == 58)
                {
                    iq.IQValue = 101;
                    iq.Percent = 50;
                }

                else if (s == 59)
                {
                    iq.IQValue = 102;
                    iq.Percent = 50;
                }

                else if (s == 60)
                {
                    iq.IQValue = 103;
                    iq.Percent = 50;
                }

                else if (s == 61)
                {
                    iq.IQValue = 105;
                    iq.Percent = 50;
                }

                else if (s == 62)
                {
                    iq.IQValue = 108;
                    iq.Percent = 50;
                }

                else if (s == 63)
                {
                    // s == 63 opens percent 75 at IQ 110, which runs to s == 67 at 119.
                    iq.IQValue = 110;
                    iq.Percent = 75;
                }

                else if (s == 64)
                {
                    iq.IQValue = 112;
                    iq.Percent = 75;
                }

                else if (s == 65)
                {
                    iq.IQValue = 113;
                    iq.Percent = 75;
                }

                else if (s == 66)
                {
                    iq.IQValue = 115;
                    iq.Percent = 75;
                }

                else if (s == 67)
                {
                    iq.IQValue = 119;
                    iq.Percent = 75;
                }

                else if (s == 68)
                {
                    // Totals 68, 69 and 70 give IQ 121, 124 and 128 at 91.1.
                    iq.IQValue = 121;
                    iq.Percent = 91.1;
                }

                else if (s == 69)
                {
                    iq.IQValue = 124;
                    iq.Percent = 91.1;
                }

                else if (s == 70)
                {
                    iq.IQValue = 128;
                    iq.Percent = 91.1;
                }

                else if (s == 71)
                {
                    // s == 71 gives IQ 132 at 97.8.
                    iq.IQValue = 132;
                    iq.Percent = 97.8;
                }

                else if (s == 72)
                {
                    // An exact total of 72 gives IQ 139 at 97.8.
                    iq.IQValue = 139;
                    iq.Percent = 97.8;
                }
            }

            // Ages 50 to 54. The floor covers totals 0 to 19, and 130 is reached at a total of 70.
            // For example, a total of 45 gives IQ 86 at 25, the same as 46.
            if (int.Parse(data.PatientEntity.Address) >= 50 && int.Parse(data.PatientEntity.Address) < 55)
            {
                // Totals 0 to 19 give IQ 54 at 2.2.
                if (s >= 0 && s <= 19)
                {
                    iq.IQValue = 54;
                    iq.Percent = 2.2;
                }

                else if (s == 20)
                {
                    // s == 20 gives IQ 58. The next total, 21, jumps to 64, so no total here gives
                    // 62.
                    iq.IQValue = 58;
                    iq.Percent = 2.2;
                }

                else if (s == 21)
                {
                    iq.IQValue = 64;
                    iq.Percent = 2.2;
                }

                else if (s == 22)
                {
                    iq.IQValue = 65;
                    iq.Percent = 2.2;
                }

                else if (s == 23)
                {
                    iq.IQValue = 67;
                    iq.Percent = 2.2;
                }

                else if (s == 24)
                {
                    iq.IQValue = 68;
                    iq.Percent = 2.2;
                }

                else if (s == 25)
                {
                    iq.IQValue = 69;
                    iq.Percent = 2.2;
                }

                else if (s == 26)
                {
                    // s == 26 opens percent 8.9 at IQ 70, which runs to s == 37 at 79. Totals
                    // 32/33 and 34/35 share IQs.
                    iq.IQValue = 70;
                    iq.Percent = 8.9;
                }

                else if (s == 27)
                {
                    iq.IQValue = 71;
                    iq.Percent = 8.9;
                }

                else if (s == 28)
                {
                    iq.IQValue = 72;
                    iq.Percent = 8.9;
                }

                else if (s == 29)
                {
                    iq.IQValue = 73;
                    iq.Percent = 8.9;
                }

                else if (s == 30)
                {
                    iq.IQValue = 74;
                    iq.Percent = 8.9;
                }

                else if (s == 31)
                {
                    iq.IQValue = 75;
                    iq.Percent = 8.9;
                }

                else if (s == 32)
                {
                    iq.IQValue = 76;
                    iq.Percent = 8.9;
                }

                else if (s == 33)
                {
                    iq.IQValue = 76;
                    iq.Percent = 8.9;
                }

                else if (s == 34)
                {
                    iq.IQValue = 77;
                    iq.Percent = 8.9;
                }

                else if (s == 35)
                {
                    iq.IQValue = 77;
                    iq.Percent = 8.9;
                }

                else if (s == 36)
                {
                    iq.IQValue = 78;
                    iq.Percent = 8.9;
                }

                else if (s == 37)
                {
                    iq.IQValue = 79;
                    iq.Percent = 8.9;
                }

                else if (s == 38)
                {
                    // s == 38 and s == 39 both give IQ 80 at 25. The 25 run lasts to s == 48 at
                    // 89.
                    iq.IQValue = 80;
                    iq.Percent = 25;
                }

                else if (s == 39)
                {
                    iq.IQValue = 80;
                    iq.Percent = 25;
                }

                else if (s == 40)
                {
                    iq.IQValue = 81;
                    iq.Percent = 25;
                }

                else if (s == 41)
                {
                    iq.IQValue = 82;
                    iq.Percent = 25;
                }

                else if (s == 42)
                {
                    iq.IQValue = 84;
                    iq.Percent = 25;
                }

                else if (s == 43)
                {
                    iq.IQValue = 85;
                    iq.Percent = 25;
                }

                else if (s == 44)
                {
                    iq.IQValue = 85;
                    iq.Percent = 25;
                }

                else if (s == 45)
                {
                    iq.IQValue = 86;
                    iq.Percent = 25;
                }

                else if (s == 46)
                {
                    iq.IQValue = 86;
                    iq.Percent = 25;
                }

                else if (s == 47)
                {
                    iq.IQValue = 87;
                    iq.Percent = 25;
                }

                else if (s == 48)
                {
                    iq.IQValue = 89;
                    iq.Percent = 25;
                }

                else if (s == 49)
                {
                    // s == 49 opens percent 50 at IQ 90, which runs to s == 62 at 108.
                    iq.IQValue = 90;
                    iq.Percent = 50;
                }

                else if (s == 50)
                {
                    iq.IQValue = 91;
                    iq.Percent = 50;
                }

                else if (s == 51)
                {
                    iq.IQValue = 91;
                    iq.Percent = 50;
                }

                else if (s == 52)
                {
                    iq.IQValue = 92;
                    iq.Percent = 50;
                }

                else if (s == 53)
                {
                    iq.IQValue = 93;
                    iq.Percent = 50;
                }

                else if (s == 54)
                {
                    iq.IQValue = 95;
                    iq.Percent = 50;
                }

                else if (s == 55)
                {
                    iq.IQValue = 97;
                    iq.Percent = 50;
                }

                else if (s == 56)
                {
                    iq.IQValue = 98;
                    iq.Percent = 50;
                }

                else if (s == 57)
                {
                    iq.IQValue = 100;
                    iq.Percent = 50;
                }

                else if (s == 58)
                {
                    iq.IQValue = 101;
                    iq.Percent = 50;
                }

                else if (s == 59)
                {
                    iq.IQValue = 102;
                    iq.Percent = 50;
                }

                else if (s == 60)
                {
                    iq.IQValue = 103;
                    iq.Percent = 50;
                }

                else if (s == 61)
                {
                    iq.IQValue = 106;
                    iq.Percent = 50;
                }

                else if (s == 62)
                {
                    iq.IQValue = 108;
                    iq.Percent = 50;
                }

                else if (s == 63)
                {
                    // s == 63 opens percent 75 at IQ 110, which runs to s == 67 at 119.
                    iq.IQValue = 110;
                    iq.Percent = 75;
                }

                else if (s == 64)
                {
                    iq.IQValue = 112;
                    iq.Percent = 75;
                }

                else if (s == 65)
                {
                    iq.IQValue = 113;
                    iq.Percent = 75;
                }

                else if (s == 66)
                {
                    iq.IQValue = 116;
                    iq.Percent = 75;
                }

                else if (s == 67)
                {
                    iq.IQValue = 119;
                    iq.Percent = 75;
                }

                else if (s == 68)
                {
                    // s == 68 gives 121 and s == 69 gives 125, both at 91.1.
                    iq.IQValue = 121;
                    iq.Percent = 91.1;
                }

                else if (s == 69)
                {
                    iq.IQValue = 125;
                    iq.Percent = 91.1;
                }

                else if (s == 70)
                {
                    // s == 70 gives 130 and s == 71 gives 133, both at 97.8.
                    iq.IQValue = 130;
                    iq.Percent = 97.8;
                }

                else if (s == 71)
                {
                    iq.IQValue = 133;
                    iq.Percent = 97.8;
                }

                else if (s == 72)
                {
                    // An exact total of 72 gives IQ 139 at 97.8.
                    iq.IQValue = 139;
                    iq.Percent = 97.8;
                }
            }

            // Ages 55 to 59. The floor covers totals 0 to 16. For example, a total of 41 gives IQ
            // 86 at 25, the same as totals 40 and 42.
            if (int.Parse(data.PatientEntity.Address) >= 55 && int.Parse(data.PatientEntity.Address) < 60)
            {
                // Totals 0 to 16 give IQ 54 at 2.2.
                if (s >= 0 && s <= 16)
                {
                    iq.IQValue = 54;
                    iq.Percent = 2.2;
                }

                else if (s == 17)
                {
                    // Totals 17 to 21 give IQ 58, 64, 66, 67 and 69 at 2.2.
                    iq.IQValue = 58;
                    iq.Percent = 2.2;
                }

                else if (s == 18)
                {
                    iq.IQValue = 64;
                    iq.Percent = 2.2;
                }

                else if (s == 19)
                {
                    iq.IQValue = 66;
                    iq.Percent = 2.2;
                }

                else if (s == 20)
                {
                    iq.IQValue = 67;
                    iq.Percent = 2.2;
                }

                else if (s == 21)
                {
                    iq.IQValue = 69;
                    iq.Percent = 2.2;
                }

                else if (s == 22)
                {
                    // s == 22 opens percent 8.9 at IQ 70, which runs to s == 33 at 79.
                    iq.IQValue = 70;
                    iq.Percent = 8.9;
                }

                else if (s == 23)
                {
                    iq.IQValue = 71;
                    iq.Percent = 8.9;
                }

                else if (s == 24)
                {
                    iq.IQValue = 72;
                    iq.Percent = 8.9;
                }

                else if (s == 25)
                {
                    iq.IQValue = 73;
                    iq.Percent = 8.9;
                }

                else if (s == 26)
                {
                    iq.IQValue = 73;
                    iq.Percent = 8.9;
                }

                else if (s == 27)
                {
                    iq.IQValue = 74;
                    iq.Percent = 8.9;
                }

                else if (s == 28)
                {
                    iq.IQValue = 75;
                    iq.Percent = 8.9;
                }

                else if (s == 29)
                {
                    iq.IQValue = 76;
                    iq.Percent = 8.9;
                }

                else if (s == 30)
                {
                    iq.IQValue = 77;
                    iq.Percent = 8.9;
                }

                else if (s == 31)
                {
                    iq.IQValue = 77;
                    iq.Percent = 8.9;
                }

                else if (s == 32)
                {
                    iq.IQValue = 78;
                    iq.Percent = 8.9;
                }

                else if (s == 33)
                {
                    iq.IQValue = 79;
                    iq.Percent = 8.9;
                }

                else if (s == 34)
                {
                    // s == 34 opens percent 25 at IQ 80, which runs to s == 44 at 89.
                    iq.IQValue = 80;
                    iq.Percent = 25;
                }

                else if (s == 35)
                {
                    iq.IQValue = 81;
                    iq.Percent = 25;
                }

                else if (s == 36)
                {
                    iq.IQValue = 82;
                    iq.Percent = 25;
                }

                else if (s == 37)
                {
                    iq.IQValue = 83;
                    iq.Percent = 25;
                }

                else if (s == 38)
                {
                    iq.IQValue = 85;
                    iq.Percent = 25;
                }

                else if (s == 39)
                {
                    iq.IQValue = 85;
                    iq.Percent = 25;
                }

                else if (s == 40)
                {
                    // Totals 40, 41 and 42 all give IQ 86.
                    iq.IQValue = 86;
                    iq.Percent = 25;
                }

                else if (s == 41)
                {
                    iq.IQValue = 86;
                    iq.Percent = 25;
                }

                else if (s == 42)
                {
                    iq.IQValue = 86;
                    iq.Percent = 25;
                }

                else if (s == 43)
                {
                    iq.IQValue = 87;
                    iq.Percent = 25;
                }

                else if (s == 44)
                {
                    iq.IQValue = 89;
                    iq.Percent = 25;
                }

                else if (s == 45)
                {
                    // s == 45 opens percent 50 at IQ 90, which climbs about one point per total to
                    // 109 at s == 62.
                    iq.IQValue = 90;
                    iq.Percent = 50;
                }

                else if (s == 46)
                {
                    iq.IQValue = 91;
                    iq.Percent = 50;
                }

                else if (s == 47)
                {
                    iq.IQValue = 92;
                    iq.Percent = 50;
                }

                else if (s == 48)
                {
                    iq.IQValue = 93;
                    iq.Percent = 50;
                }

                else if (s == 49)
                {
                    iq.IQValue = 94;
                    iq.Percent = 50;
                }

                else if (s == 50)
                {
                    iq.IQValue = 95;
                    iq.Percent = 50;
                }

                else if (s == 51)
                {
                    iq.IQValue = 96;
                    iq.Percent = 50;
                }

                else if (s == 52)
                {
                    iq.IQValue = 97;
                    iq.Percent = 50;
                }

                else if (s == 53)
                {
                    iq.IQValue = 98;
                    iq.Percent = 50;
                }

                else if (s == 54)
                {
                    iq.IQValue = 99;
                    iq.Percent = 50;
                }

                else if (s == 55)
                {
                    iq.IQValue = 100;
                    iq.Percent = 50;
                }

                else if (s == 56)
                {
                    iq.IQValue = 101;
                    iq.Percent = 50;
                }

                else if (s == 57)
                {
                    iq.IQValue = 102;
                    iq.Percent = 50;
                }

                else if (s == 58)
                {
                    iq.IQValue = 103;
                    iq.Percent = 50;
                }

                else if (s == 59)
                {
                    iq.IQValue = 104;
                    iq.Percent = 50;
                }

                else if (s == 60)
                {
                    iq.IQValue = 106;
                    iq.Percent = 50;
                }

                else if (s == 61)
                {
                    iq.IQValue = 107;
                    iq.Percent = 50;
                }

                else if (s == 62)
                {
                    iq.IQValue = 109;
                    iq.Percent = 50;
                }

                else if (s == 63)
                {
                    // s == 63 opens percent 75 at IQ 110, which runs to s == 67 at 119.
                    iq.IQValue = 110;
                    iq.Percent = 75;
                }

                else if (s == 64)
                {
                    iq.IQValue = 112;
                    iq.Percent = 75;
                }

                else if (s == 65)
                {
                    iq.IQValue = 114;
                    iq.Percent = 75;
                }

                else if (s == 66)
                {
                    iq.IQValue = 117;
                    iq.Percent = 75;
                }

                else if (s == 67)
                {
                    iq.IQValue = 119;
                    iq.Percent = 75;
                }

                else if (s == 68)
                {
                    // s == 68 gives 121 and s == 69 gives 125, both at 91.1.
                    iq.IQValue = 121;
                    iq.Percent = 91.1;
                }

                else if (s == 69)
                {
                    iq.IQValue = 125;
                    iq.Percent = 91.1;
                }

                else if (s == 70)
                {
                    // s == 70 gives 130 and s == 71 gives 133, both at 97.8.
                    iq.IQValue = 130;
                    iq.Percent = 97.8;
                }

                else if (s == 71)
                {
                    iq.IQValue = 133;
                    iq.Percent = 97.8;
                }

                else if (s == 72)
                {
                    // An exact total of 72 gives IQ 139 at 97.8.
                    iq.IQValue = 139;
                    iq.Percent = 97.8;
                }
            }

            // Covers every age from 60 to 149, the widest band. The floor is only totals 0 to 12.
            // Any age of 150 or more falls outside every table and keeps GetIQ's values. For
            // example, age 70 with a total of 53 gives IQ 100.
            if (int.Parse(data.PatientEntity.Address) >= 60 && int.Parse(data.PatientEntity.Address) < 150)
            {
                // Totals 0 to 12 give IQ 54 at 2.2.
                if (s >= 0 && s <= 12)
                {
                    iq.IQValue = 54;
                    iq.Percent = 2.2;
                }

                else if (s == 13)
                {
                    // Totals 13 to 18 climb 58, 62, 65, 67, 68 and 69, all at 2.2.
                    iq.IQValue = 58;
                    iq.Percent = 2.2;
                }

                else if (s == 14)
                {
                    iq.IQValue = 62;
                    iq.Percent = 2.2;
                }

                else if (s == 15)
                {
                    iq.IQValue = 65;
                    iq.Percent = 2.2;
                }

                else if (s == 16)
                {
                    iq.IQValue = 67;
                    iq.Percent = 2.2;
                }

                else if (s == 17)
                {
                    iq.IQValue = 68;
                    iq.Percent = 2.2;
                }

                else if (s == 18)
                {
                    iq.IQValue = 69;
                    iq.Percent = 2.2;
                }

                else if (s == 19)
                {
                    // s == 19 and s == 20 both give IQ 70 at 8.9. The run lasts to s == 30 at 79.
                    iq.IQValue = 70;
                    iq.Percent = 8.9;
                }

                else if (s == 20)
                {
                    iq.IQValue = 70;
                    iq.Percent = 8.9;
                }

                else if (s == 21)
                {
                    iq.IQValue = 71;
                    iq.Percent = 8.9;
                }

                else if (s == 22)
                {
                    iq.IQValue = 71;
                    iq.Percent = 8.9;
                }

                else if (s == 23)
                {
                    iq.IQValue = 72;
                    iq.Percent = 8.9;
                }

                else if (s == 24)
                {
                    iq.IQValue = 73;
                    iq.Percent = 8.9;
                }

                else if (s == 25)
                {
                    iq.IQValue = 74;
                    iq.Percent = 8.9;
                }

                else if (s == 26)
                {
                    iq.IQValue = 75;
                    iq.Percent = 8.9;
                }

                else if (s == 27)
                {
                    iq.IQValue = 76;
                    iq.Percent = 8.9;
                }

                else if (s == 28)
                {
                    iq.IQValue = 77;
                    iq.Percent = 8.9;
                }

                else if (s == 29)
                {
                    iq.IQValue = 78;
                    iq.Percent = 8.9;
                }

                else if (s == 30)
                {
                    iq.IQValue = 79;
                    iq.Percent = 8.9;
                }

                else if (s == 31)
                {
                    // s == 31 opens percent 25 at IQ 80, which runs to s == 43 at 89.
                    iq.IQValue = 80;
                    iq.Percent = 25;
                }

                else if (s == 32)
                {
                    iq.IQValue = 81;
                    iq.Percent = 25;
                }

                else if (s == 33)
                {
                    iq.IQValue = 81;
                    iq.Percent = 25;
                }

                else if (s == 34)
                {
                    iq.IQValue = 82;
                    iq.Percent = 25;
                }

                else if (s == 35)
                {
                    iq.IQValue = 83;
                    iq.Percent = 25;
                }

                else if (s == 36)
                {
                    iq.IQValue = 84;
                    iq.Percent = 25;
                }

                else if (s == 37)
                {
                    iq.IQValue = 85;
                    iq.Percent = 25;
                }

                else if (s == 38)
                {
                    iq.IQValue = 85;
                    iq.Percent = 25;
                }

                else if (s == 39)
                {
                    iq.IQValue = 86;
                    iq.Percent = 25;
                }

                else if (s == 40)
                {
                    iq.IQValue = 86;
                    iq.Percent = 25;
                }

                else if (s == 41)
                {
                    iq.IQValue = 87;
                    iq.Percent = 25;
                }

                else if (s == 42)
                {
                    iq.IQValue = 88;
                    iq.Percent = 25;
                }

                else if (s == 43)
                {
                    iq.IQValue = 89;
                    iq.Percent = 25;
                }

                else if (s == 44)
                {
                    // s == 44 opens percent 50 at IQ 90, which runs to s == 60 at 109. It is the
                    // longest 50 run in this band.
                    iq.IQValue = 90;
                    iq.Percent = 50;
                }

                else if (s == 45)
                {
                    iq.IQValue = 91;
                    iq.Percent = 50;
                }

                else if (s == 46)
                {
                    iq.IQValue = 92;
                    iq.Percent = 50;
                }

                else if (s == 47)
                {
                    iq.IQValue = 93;
                    iq.Percent = 50;
                }

                else if (s == 48)
                {
                    iq.IQValue = 94;
                    iq.Percent = 50;
                }

                else if (s == 49)
                {
                    iq.IQValue = 95;
                    iq.Percent = 50;
                }

                else if (s == 50)
                {
                    iq.IQValue = 96;
                    iq.Percent = 50;
                }

                else if (s == 51)
                {
                    iq.IQValue = 98;
                    iq.Percent = 50;
                }

                else if (s == 52)
                {
                    iq.IQValue = 99;
                    iq.Percent = 50;
                }

                else if (s == 53)
                {
                    iq.IQValue = 100;
                    iq.Percent = 50;
                }

                else if (s == 54)
                {
                    iq.IQValue = 101;
                    iq.Percent = 50;
                }

                else if (s == 55)
                {
                    iq.IQValue = 102;
                    iq.Percent = 50;
                }

                else if (s == 56)
                {
                    iq.IQValue = 103;
                    iq.Percent = 50;
                }

                else if (s == 57)
                {
                    iq.IQValue = 104;
                    iq.Percent = 50;
                }

                else if (s == 58)
                {
                    iq.IQValue = 105;
                    iq.Percent = 50;
                }

                else if (s == 59)
                {
                    iq.IQValue = 107;
                    iq.Percent = 50;
                }

                else if (s == 60)
                {
                    iq.IQValue = 109;
                    iq.Percent = 50;
                }

                else if (s == 61)
                {
                    // s == 61 opens percent 75 at IQ 110, which runs to s == 66 at 118.
                    iq.IQValue = 110;
                    iq.Percent = 75;
                }

                else if (s == 62)
                {
                    iq.IQValue = 112;
                    iq.Percent = 75;
                }

                else if (s == 63)
                {
                    iq.IQValue = 114;
                    iq.Percent = 75;
                }

                else if (s == 64)
                {
                    iq.IQValue = 116;
                    iq.Percent = 75;
                }

                else if (s == 65)
                {
                    iq.IQValue = 117;
                    iq.Percent = 75;
                }

                else if (s == 66)
                {
                    iq.IQValue = 118;
                    iq.Percent = 75;
                }

                else if (s == 67)
                {
                    // Totals 67, 68 and 69 give IQ 120, 123 and 127 at 91.1.
                    iq.IQValue = 120;
                    iq.Percent = 91.1;
                }

                else if (s == 68)
                {
                    iq.IQValue = 123;
                    iq.Percent = 91.1;
                }

                else if (s == 69)
                {
                    iq.IQValue = 127;
                    iq.Percent = 91.1;
                }

                else if (s == 70)
                {
                    // s == 70 gives 130 and s == 71 gives 132, both at 97.8.
                    iq.IQValue = 130;
                    iq.Percent = 97.8;
                }

                else if (s == 71)
                {
                    iq.IQValue = 132;
                    iq.Percent = 97.8;
                }

                else if (s == 72)
                {
                    // An exact total of 72 gives IQ 139 at 97.8.
                    iq.IQValue = 139;
                    iq.Percent = 97.8;
                }
            }
            }

            // Rewrites the level name from the final IQ, replacing what GetAssessmentLevel picked
            // from GetIQ's value. For example, age 8 with a total of 44 gets IQ 110 from its table
            // and so prints 中上(聪明).
            if (iq.IQValue <= 69)
            {
                // For example, age 17 with a total of 30 gets IQ 54 and lands here.
                l.Name = "智力障碍";
            }
            else if (iq.IQValue >= 70 && iq.IQValue <= 79)
            {
                // IQ 70 to 79. For example, age 9 with a total of 14 gets 70 and lands here.
                l.Name = "低能边缘";
            }
            else if (iq.IQValue >= 80 && iq.IQValue <= 89)
            {
                // IQ 80 to 89. For example, ages 18 to 19 with a total of 57 get 85.
                l.Name = "中下(迟钝)";
            }
            else if (iq.IQValue >= 90 && iq.IQValue <= 109)
            {
                // IQ 90 to 109, the widest step. For example, age 7 with a total of 27 gets 103.
                l.Name = "中等(普通)";
            }
            else if (iq.IQValue >= 110 && iq.IQValue <= 119)
            {
                // IQ 110 to 119. For example, age 11 with a total of 60 gets 116.
                l.Name = "中上(聪明)";
            }
            else if (iq.IQValue >= 120 && iq.IQValue <= 129)
            {
                // IQ 120 to 129. For example, age 6 with a total of 34 gets 120.
                l.Name = "优秀";
            }
            else if (iq.IQValue >= 130)
            {
                // IQ 130 and above, open-ended. For example, the 137 and 139 entries of the adult
                // tables land here.
                l.Name = "极优秀";
            }
            
			// s uses default double formatting. For example, s = 40, IQ 91 and Percent 50 give
			// 总分：<u> 40 </u>, 智商：<u> 91 </u> and 百分位：<u> 50 </u>, while a percent of 91.1 prints
			// as 91.1.
			labelTotalScore.Html = string.Format("总分：<u> {0} </u>　　　　智商：<u> {1} </u>　　　　百分位：<u> {2} </u>", s, iq.IQValue, iq.Percent);
			// Prints the level name chosen by the chain above, underlined, so it always matches
			// the IQ on the line before.
			labelResult.Html = string.Format("受试者的智力水平属于：<u> {0} </u>", l.Name);

            // The designer gives both rich-text controls an 11-point 宋体 font. Here they are set to
            // 12 point after their Html has been assigned.
            labelTotalScore.Font = new Font("宋体", 12F);
            labelResult.Font = new Font("宋体", 12F);

		}

		/// <summary>
		/// Takes no test data. It reads the signer from the static Member.LoginUserInfo and the
		/// date from the system clock.
		/// </summary>
		protected override void OnSetReportFooter()
		{
			// The printed signer is the FullName of the user logged in when the report is built,
			// and it replaces the designer's 主试人 placeholder.
			labelMan.Text = string.Format("签名:{0}", Member.LoginUserInfo.LoginUser.FullName);	// 主试人
			// DateTime.Today has no time part. ToLongDateString uses the current culture's long
			// date pattern and replaces the designer's placeholder text.
			printDate.Text = DateTime.Today.ToLongDateString();		// 打印日期
		}
	}
}

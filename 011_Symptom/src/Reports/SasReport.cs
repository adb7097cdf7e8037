/*
 * Builds the printed result sheet for a twenty-item anxiety self-rating scale as a DevExpress
 * report, then publishes it as a PDF. The base-class overrides fill the header, the patient table
 * and the body. The body turns the twenty item scores into two ten-item factor scores and a total
 * standard score, picks a severity band, and lists the symptoms rated 2 to 4. It then fills the
 * footer, exports the report to a local PDF and posts that file to a web server whose host comes
 * from a local XML file. Only after a successful upload does it record the PDF link in a pdf_lists
 * table, updating an existing row or inserting a new one. The body reads the test date back from
 * the cell that the patient-info override filled, so that override must run first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Common;
using Data.DataModel;
using Common.Dictionary;
using Data;
using System.Text;
namespace Symptom.Reports
{
    /// <summary>
    /// 焦虑报告
    /// </summary>
    public class SasReport : ReportBase
    {
        /// <summary>
        /// Designer component container; it stays null unless something assigns it, and Dispose
        /// only releases it when it is non-null.
        /// </summary>
        private IContainer components = null;

        #region "构造"
        /// <summary>
        /// 初始化报告
        /// </summary>
        public SasReport()
        {
            // Creates and lays out every control; it must run before any override writes to the
            // labels, or those fields are still null.
            InitializeComponent();
            // Caption for the report, separate from the title label that OnSetReportHeader
            // overwrites from the assessment.
            DisplayName = "焦虑自评量表结果分析报告单";
        }

        #endregion

        #region "实现基类方法"
        /// <summary>
        ///重写报告头
        /// </summary>
        /// <param name="data"></param>
        /// <param name="assessment"></param>
        protected override void OnSetReportHeader(TestOfPatient data, AssessmentInfo assessment)
        {
            // Agency and title come from the assessment, replacing the placeholder texts set in
            // InitializeComponent.
            labelAgency.Text = assessment.Agency;
            labelTitle.Text = assessment.Title;
            Torvivan.DataAccess dataAccess = new Torvivan.DataAccess();
            // The text comes straight from ReportMaker.getmake(); nothing here formats it.
            labelMake.Text= ReportMaker.getmake();
            // Shows the test record's Id after the fixed prefix.
            labelHeardTest.Text = string.Format("心测号：{0}", data.Id);

            labelPatientNumber.Text = string.Format("编  号：{0}", data.PatientEntity.PatientNumber);

            // The hospital-number line is written only when the treatment key maps to the
            // dictionary text 住院; for any other treatment xrLabel5 keeps the text it already had.
            if (TreatmentModelKeys.Instance.FindByKey(data.PatientEntity.Treatment).ValueAsString == "住院")
            {
                xrLabel5.Text = string.Format("住院号：{0}", data.PatientEntity.HospitalNumber);
            }
        }

        /// <summary>
        /// 重写报告患者信息
        /// </summary>
        /// <param name="data"></param>
        protected override void OnSetPatientInfo(TestOfPatient data)
        {
            cellPatientName.Text = data.PatientEntity.PatientName;
            // Each coded field is turned into display text through its dictionary singleton;
            // FindByKey must find the key, since ValueAsString is read from its result directly.
            cellSex.Text = BrilaTor.Dictionary.DictionarySex.Instance.FindByKey(data.PatientEntity.Sex).ValueAsString;
            cellPeople.Text = PeopleKeys.Instance.FindByKey(data.PatientEntity.People).ValueAsString;
            cellMarital.Text = MaritalKeys.Instance.FindByKey(data.PatientEntity.Marital).ValueAsString;
            cellEducation.Text = EducationKeys.Instance.FindByKey(data.PatientEntity.Education).ValueAsString;
            cellAge.Text = string.Format("{0}岁", data.PatientEntity.Address);
            cellProfession.Text = ProfessionKeys.Instance.FindByKey(data.PatientEntity.Profession).ValueAsString;
            cellRegion.Text = data.PatientEntity.Region;
            // The long-date pattern ("D") of the current culture is used; OnSetReportBody later
            // parses this same text with DateTime.Parse to build the pdf_lists date, so both steps
            // depend on one culture.
            cellTestDate.Text = data.Modified.ToString("D");
        }

        /// <summary>
        /// 重写报告主体
        /// </summary>
        /// <param name="data"></param>
        /// <param name="assessment"></param>
        protected override void OnSetReportBody(TestOfPatient data, AssessmentInfo assessment)
        {
            // Sorting by Name fixes which item lands at which index, and the variables _a.._t
            // below follow that sorted position. At least twenty scores are required, or the
            // indexing throws.
            AssessmentInfo.ScoreInfo[] score = assessment.Scores.OrderBy(p => p.Name).ToArray();

            // Each score is rounded to a whole number through the "N0" text form and parsed back,
            // so 2.6 becomes 3 before any sum or comparison below.
            int _a = Convert.ToInt32(score[0].GetScore().ToString("N0"));
            int _b = Convert.ToInt32(score[1].GetScore().ToString("N0"));
            int _c = Convert.ToInt32(score[2].GetScore().ToString("N0"));
            int _d = Convert.ToInt32(score[3].GetScore().ToString("N0"));
            int _e = Convert.ToInt32(score[4].GetScore().ToString("N0"));
            int _f = Convert.ToInt32(score[5].GetScore().ToString("N0"));
            int _g = Convert.ToInt32(score[6].GetScore().ToString("N0"));
            int _h = Convert.ToInt32(score[7].GetScore().ToString("N0"));
            int _i = Convert.ToInt32(score[8].GetScore().ToString("N0"));
            int _j = Convert.ToInt32(score[9].GetScore().ToString("N0"));
            int _k = Convert.ToInt32(score[10].GetScore().ToString("N0"));
            int _l = Convert.ToInt32(score[11].GetScore().ToString("N0"));
            int _m = Convert.ToInt32(score[12].GetScore().ToString("N0"));
            int _n = Convert.ToInt32(score[13].GetScore().ToString("N0"));
            int _o = Convert.ToInt32(score[14].GetScore().ToString("N0"));
            int _p = Convert.ToInt32(score[15].GetScore().ToString("N0"));
            int _q = Convert.ToInt32(score[16].GetScore().ToString("N0"));
            int _r = Convert.ToInt32(score[17].GetScore().ToString("N0"));
            int _s = Convert.ToInt32(score[18].GetScore().ToString("N0"));
            int _t = Convert.ToInt32(score[19].GetScore().ToString("N0"));


            // Somatic factor: the ten items listed in the left column below. Raw sum times 1.25,
            // e.g. all ten items at 2 gives 20, then 25.
            int ganshe = _q + _r + _b + _c + _e + _f + _g + _h + _i + _j;
            double ganshestandscore = ganshe * 1.25;
            // Mental factor: the other ten items, listed in the right column, scaled the same way;
            // together the two groups cover all twenty variables exactly once.
            int jingshen = _a + _l + _n + _o + _p + _s + _t + _d + _k + _m;
            double jingshestandscore = jingshen * 1.25;
            // The double is concatenated with default formatting, so 25 prints as "25" and 27.5 as
            // "27.5".
            xrRichText1.Text = "   躯体性焦虑 因子分： " + ganshestandscore + " 分";
            xrRichText4.Text = "   精神性焦虑 因子分： " + jingshestandscore + " 分";

            // Each somatic item adds one line only when its rounded score is 2, 3 or 4, with one
            // frequency phrase per value. A score of 1 or any other value adds nothing, and an
            // empty string leaves the box blank.
            string leftgroup = string.Empty;
            if (_q == 2)
            {
                leftgroup += "手足颤抖:                        小部分时间\n";
            }
            if (_q == 3)
            {
                leftgroup += "手足颤抖:                        相当多时间\n";
                
            } if (_q == 4)
            {
                leftgroup += "手足颤抖:                        绝大部分或全部时间\n";
               
            }
            if (_r == 2)
            {
                leftgroup += "躯体疼痛:                        小部分时间\n";
                
            }
            if (_r == 3)
            {
                leftgroup += "躯体疼痛:                        相当多时间\n";
               
            } if (_r == 4)
            {
                leftgroup += "躯体疼痛:                        绝大部分或全部时间\n";
                
            }
            if (_b == 2)
            {
                leftgroup += "    心悸:                        小部分时间\n";
              
            }
            if (_b == 3)
            {
                leftgroup += "    心悸:                        相当多时间\n";
                
            } if (_b == 4)
            {
                leftgroup += "    心悸:                        绝大部分或全部时间\n";
            
            }
            if (_c == 2)
            {
                leftgroup += "    头昏:                        小部分时间\n";
              
            }

            if (_c == 3)
            {
                leftgroup += "    头昏:                        相当多时间\n";
              
            } if (_c == 4)
            {
                leftgroup += "    头昏:                        绝大部分或全部时间\n";
                
            }
            if (_e == 2)
            {
                leftgroup +="呼吸困难:                        小部分时间\n";
              
            }
            if (_e == 3)
            {
                leftgroup +="呼吸困难:                        相当多时间\n";
               
            } if (_e == 4)
            {
                leftgroup +="呼吸困难:                        绝大部分或全部时间\n";
                
            }
            if (_f == 2)
            {
                leftgroup +="手足刺痛:                        小部分时间\n";
               
            }
            if (_f == 3)
            {
                leftgroup +="手足刺痛:                        相当多时间\n";
                
            } if (_f == 4)
            {
                leftgroup +="手足刺痛:                        绝大部分或全部时间\n";
               
            }
            if (_g == 2)
            {
                leftgroup += "胃痛、消化不良:                  小部分时间\n";
                
            }
            if (_g == 3)
            {
                leftgroup += "胃痛、消化不良:                  相当多时间\n";
              
            } if (_g == 4)
            {
                leftgroup += "胃痛、消化不良:                  绝大部分或全部时间\n";
               
            }
            if (_h == 2)
            {
                leftgroup += "尿意频数:                        小部分时间\n";
             
            }
            if (_h == 3)
            {
                leftgroup += "尿意频数:                        相当多时间\n";
               
            } if (_h == 4)
            {
                leftgroup += "尿意频数:                        绝大部分或全部时间\n";
                
            }
            if (_i == 2)
            {
                leftgroup +="    多汗:                        小部分时间\n";
               
            }
            if (_i == 3)
            {
                leftgroup += "    多汗:                        相当多时间\n";
               
            } if (_i == 4)
            {
                leftgroup +="    多汗:                        绝大部分或全部时间\n";
                
            }
            if (_j == 2)
            {
                 leftgroup += "面部潮红:                        小部分时间\n";
               
            } if (_j == 3)
            {
                 leftgroup += "面部潮红:                        相当多时间\n";
               
            } if (_j == 4)
            {
                leftgroup += "面部潮红:                        绝大部分或全部时间\n";
                
            }


            // The left rich-text box receives the somatic symptom lines built above.
            xrRichText2.Text = leftgroup;



            // Same pattern as the left column, for the ten mental items, in the order _a, _l, _n,
            // _o, _p, _s, _t, _d, _k, _m.
            string rightgroup=string.Empty;

            if (_a == 2)
            {
                rightgroup += "    焦虑:                        小部分时间\n";               
            } 

            if (_a == 3)
            {
                rightgroup += "    焦虑:                        相当多时间\n";
                
            } if (_a == 4)
            {
                rightgroup += "    焦虑:                        绝大部分或全部时间\n";              
            } 


            if (_l == 2)
            {
                rightgroup += "    害怕:                        小部分时间\n";
            } if (_l == 3)
            {
                rightgroup += "    害怕:                        相当多时间\n";
               
            } if (_l == 4)
            {
                rightgroup += "    害怕:                        绝大部分或全部时间\n";
              
            }


            if (_n == 2)
            {
                rightgroup += "    惊恐:                        小部分时间\n";
               
            } if (_n == 3)
            {
                rightgroup += "    惊恐:                        相当多时间\n";
              
            } if (_n == 4)
            {
                rightgroup += "    惊恐:                        绝大部分或全部时间\n";
             
            }


            if (_o == 2)
            {
                rightgroup += "  发疯感:                        小部分时间\n";
               
            } if (_o == 3)
            {
                rightgroup += "  发疯感:                        相当多时间\n";
             
            } if (_o == 4)
            {
                rightgroup += "  发疯感:                        绝大部分或全部时间\n";
             
            }



            if (_p == 2)
            {
                rightgroup += "不幸预感:                        小部分时间\n";
             
            } if (_p == 3)
            {
                rightgroup += "不幸预感:                        相当多时间\n";
              
            } if (_p == 4)
            {
                rightgroup += "不幸预感:                        绝大部分或全部时间\n";
               
            }


            if (_s == 2)
            {
                rightgroup += "    乏力:                        小部分时间\n";
               
            }
 if (_s == 3)
            {
                rightgroup += "    乏力:                        相当多时间\n";
               
            } if (_s == 4)
            {
                rightgroup += "    乏力:                        绝大部分或全部时间\n";
               
            }


            if (_t == 2)
            {
                rightgroup += "静坐不能:                        小部分时间\n";
                
            } if (_t == 3)
            {
                rightgroup += "静坐不能:                        相当多时间\n";
              
            } if (_t == 4)
            {
                rightgroup += "静坐不能:                        绝大部分或全部时间\n";
                
            }


            if (_d == 2)
            {
                rightgroup += "  晕厥感:                        小部分时间\n";
               
            } if (_d == 3)
            {
                rightgroup += "  晕厥感:                        相当多时间\n";
               
            } if (_d == 4)
            {
                rightgroup += "  晕厥感:                        绝大部分或全部时间\n";
               
            }


            if (_k == 2)
            {
                rightgroup += "睡眠障碍:                        小部分时间\n";
               
            } if (_k == 3)
            {
                rightgroup += "睡眠障碍:                        相当多时间\n";
              
            } if (_k == 4)
            {
                rightgroup += "睡眠障碍:                        绝大部分或全部时间\n";
               
            }


            if (_m == 2)
            {
                rightgroup += "    恶梦:                        小部分时间\n";
              
            } if (_m == 3)
            {
                rightgroup += "    恶梦:                        相当多时间\n";
              
            } if (_m == 4)
            {
                rightgroup += "    恶梦:                        绝大部分或全部时间\n";
             
            }

            // The right rich-text box receives the mental symptom lines.
            xrRichText3.Text = rightgroup;


            // The raw score shown as 粗分 comes from the assessment's own total, while the standard
            // score below is recomputed from the twenty rounded item scores, so the two can come
            // from different sources.
            double totalscore = assessment.TotalScore.GetTotalScore();

            // All twenty rounded items summed, then scaled by 1.25. For example, a sum of 44 gives
            // 55, which falls in the 50–60 band below.
            int totalscoreSum = _q + _r + _b + _c + _e + _f + _g + _h + _i + _j + _a + _l + _n + _o + _p + _s + _t + _d + _k + _m;
            double totalStandscore = totalscoreSum * 1.25;
            
            double score1= totalStandscore;
            // The level is chosen by the recomputed standard score; its Description is later used
            // as a format string.
            AssessmentInfo.LevelInfo level = assessment.GetAssessmentLevel(score1);

            StringBuilder _strings = new StringBuilder();
            // Answers are sorted by item number so the flagged items are listed in ascending
            // order.
            List<TestResult> testResult = assessment.GetTestResult(PatientTest).OrderBy(p => p.QuestionChoseEntity.QuestionEntity.ItemNo).ToList();
            foreach (TestResult result in testResult)
            {
                // An answer counts as flagged when its chosen option scores 3 or more. Each
                // flagged item number is followed by the 、 separator, so items 3 and 7 build
                // "3、7、".
                if (result.QuestionChoseEntity.Score >= 3)
                {
                    _strings.AppendFormat("{0}、", result.QuestionChoseEntity.QuestionEntity.ItemNo);
                }
            }
            // Bands: below 50, 50 up to 60, 60 up to 70, and 70 or more. Together they cover every
            // value, so exactly one branch sets the HTML line. Since the standard score is a
            // multiple of 1.25, 50 itself falls in the mild band.
            if (score1 < 50)
            {
                labelTotalScore.Html = string.Format("粗分：<u> {0} </u> 分　　标准分：<u>{1}</u>分      &nbsp;&nbsp;&nbsp;&nbsp;无明显焦虑症状 ",totalscore , score1
                    );

            }

            if (score1>= 50 && score1 < 60)
            {
                labelTotalScore.Html = string.Format("粗分：<u> {0} </u> 分　　标准分：<u>{1}</u>分       &nbsp;&nbsp;&nbsp;&nbsp;轻度焦虑症状", totalscore, score1
                    );
            }
            if (score1 >= 60 && score1 < 70)
            {
                labelTotalScore.Html = string.Format("粗分：<u> {0} </u> 分　　标准分：<u>{1}</u>分       &nbsp;&nbsp;&nbsp;&nbsp;中度焦虑症状", totalscore, score1
                    );
            }
            if (score1 >= 70)
            {
                labelTotalScore.Html = string.Format("粗分：<u> {0} </u> 分　　标准分：<u>{1}</u>分       &nbsp;&nbsp;&nbsp;&nbsp;重度焦虑症状", totalscore, score1);
            }
            // The trailing 、 is cut off, so "3、7、" becomes "3、7". With no flagged items, an empty
            // string is passed into the description's placeholder.
            labelResultDescription.Text = string.Format(level.Description, (_strings.Length > 0)
                                                                                    ? _strings.ToString().Substring(0,
                                                                                                                    _strings.
                                                                                                                        Length
                                                                                                                    - 1)
                                                                                    : string.Empty);

            // The font is set after the HTML content is assigned, so the whole score line renders
            // in 12pt 宋体.
            labelTotalScore.Font = new System.Drawing.Font("宋体",12);

            // The footer is filled here, before the export, so that the signer and print date
            // appear in the PDF.
            OnSetReportFooter();

       
            // These settings change the report's own PDF export options, which the ExportToPdf
            // call below then uses.
            PdfExportOptions options = ExportOptions.Pdf;
            options.Compressed = true;
            options.ImageQuality = PdfJpegImageQuality.Low;
            options.NeverEmbeddedFonts = "Tahoma;Courier New";
            options.DocumentOptions.Application = "Test Application";
            options.DocumentOptions.Author = "DX Documentation Team";
            options.DocumentOptions.Keywords = "XtraReports, XtraPrinting";
            options.DocumentOptions.Subject = "Test Subject";
            options.DocumentOptions.Title = "Test Title";
            options.PageRange = "";

            System.Xml.XmlDocument min1doc = new System.Xml.XmlDocument();
            // With no resolver, loading the XML does not fetch external resources referenced by
            // the file.
            min1doc.XmlResolver = null;
            min1doc.Load(System.Windows.Forms.Application.StartupPath + @"\Resources\DataConn.xml");
            // The node must exist; if the XPath finds nothing, the attribute read on the next line
            // throws.
            System.Xml.XmlNode min1node = min1doc.SelectSingleNode(@"//sqlconn[@name='sql']");

            // The conn attribute is used as the host part of both the upload URL and the stored
            // link.
            string ip = min1node.Attributes["conn"].Value;

            Torvivan.DataAccess har = new Torvivan.DataAccess();
            // File name: patient number, patient name, logged-in user's full name, then today's
            // long date and the current short time with colons replaced by hyphens. Two exports in
            // the same minute for the same patient and user produce the same name.
            string filename = data.PatientEntity.PatientNumber + "_" + data.PatientEntity.PatientName + "_" + SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName + "_" + DateTime.Today.ToLongDateString().Replace(":", "-") + DateTime.Now.ToShortTimeString().Replace(":", "-") + ".pdf";
            // The PDF is written under Resources\webdata next to the executable, and the same path
            // is handed to the upload below.
            this.ExportToPdf(System.Windows.Forms.Application.StartupPath + @"\Resources\webdata\" + filename);
            // The link is stored in the database only when the upload succeeded.
            string url = "http://" + ip + @"/webdata/" + filename;
            if (!uploadFileByHttp("http://" + ip + @"/updatas.aspx", System.Windows.Forms.Application.StartupPath + @"\Resources\webdata\" + filename))
            {
                return;
            }

            // Both patient lookups need a matching Patient row, since Rows[0] throws when none
            // exists. The patient number is quote-escaped before being embedded in the SQL text.
            string jiuzhenka = har.tcdataTable("select * from [Patient] where PatientNumber = '" + EscapeSqlValue(data.PatientEntity.PatientNumber) + "'").Rows[0]["jiuzhenkahao"].ToString();
            string ksnum = har.tcdataTable("select * from [Patient] where PatientNumber = '" + EscapeSqlValue(data.PatientEntity.PatientNumber) + "'").Rows[0]["ks_num"].ToString(); 

            try
            {
                // Looks for an earlier record of this report for the same patient and test date.
                // If one exists, only its link is replaced.
                int pi = Convert.ToInt32(har.tcdataTable("select * from [pdf_lists] where names ='焦虑自评量表结果分析报告单' and user_id ='" + EscapeSqlValue(data.PatientEntity.PatientNumber) + "' and times='" + DateTime.Parse(cellTestDate.Text).ToShortDateString() + "'").Rows[0]["pid"].ToString());
                har.Update("update [pdf_lists] set urls = '" + EscapeSqlValue(url) + "' where pid = " + pi);
            }
            catch (Exception e)
            {
                // Reached whenever the lookup or update throws, including when no row matched and
                // Rows[0] failed, so a new row is inserted instead. The date is re-parsed from
                // cellTestDate, so it must hold a parseable date rather than the designer's "--".
                har.insertdata("insert into [pdf_lists](names, user_id,user_names, ys_id,ys_names, times,urls,jiuzhenkahao,ks_num) " +
           "values('焦虑自评量表结果分析报告单','" + EscapeSqlValue(data.PatientEntity.PatientNumber) + "','" + EscapeSqlValue(data.PatientEntity.PatientName) + "','" + EscapeSqlValue(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.UserId) + "','" + EscapeSqlValue(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName) + "','" + DateTime.Parse(cellTestDate.Text).ToShortDateString() + "','" + EscapeSqlValue(url) + "','"+EscapeSqlValue(jiuzhenka)+"','"+EscapeSqlValue(ksnum)+"')");
            }
        }

        /// <summary>
        /// Returns false without sending anything when the local file is missing, after showing a
        /// message box. Any exception from the POST also yields false. True means UploadFile
        /// returned without throwing.
        /// </summary>
        public bool uploadFileByHttp(string webUrl, string localFileName)
        {
            if (!System.IO.File.Exists(localFileName))
            {
                System.Windows.Forms.MessageBox.Show(string.Format("{0} does not exist!", localFileName));
                return false;
            }
            try
            {
                System.Net.WebClient client = new System.Net.WebClient();
                //UploadFile方法是WebClient类的方法，表示将本地文件发送到指定的资源
                client.UploadFile(webUrl, "POST", localFileName);
            }
            catch { return false; } return true;
        }

        /// <summary>
        /// 转义SQL字符串值中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeSqlValue(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. a'b
            // becomes a''b; null passes through unchanged.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 重写报告脚
        /// </summary>
        protected override void OnSetReportFooter()
        {
            // Both signer and date are taken at the moment this runs, so they reflect the
            // logged-in user and today's date, not the test record.
            labelMan.Text = string.Format("签名:{0}", SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName);
            printDate.Text = DateTime.Today.ToLongDateString();
        }

        #endregion

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Follows the standard dispose pattern: owned components are released only on an
            // explicit Dispose, then the base report cleans up its own state.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region "窗体代码"
        /// <summary>
        /// Designer layout. It creates every control, places nearly all of them in the ReportHeader
        /// band at fixed coordinates, and loads the rich-text boxes' initial RTF from resources.
        /// BeginInit and EndInit bracket the setup so the controls apply their properties together.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SasReport));
            this.labelAgency = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRichText4 = new DevExpress.XtraReports.UI.XRRichText();
            this.xrRichText1 = new DevExpress.XtraReports.UI.XRRichText();
            this.xrRichText3 = new DevExpress.XtraReports.UI.XRRichText();
            this.xrRichText2 = new DevExpress.XtraReports.UI.XRRichText();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.labelTotalScore = new DevExpress.XtraReports.UI.XRRichText();
            this.labelPatientNumber = new DevExpress.XtraReports.UI.XRLabel();
            this.labelHeardTest = new DevExpress.XtraReports.UI.XRLabel();
            this.labelMake = new DevExpress.XtraReports.UI.XRLabel();
            this.labelTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.labelResultDescription = new DevExpress.XtraReports.UI.XRLabel();
            this.labelMan = new DevExpress.XtraReports.UI.XRLabel();
            this.printDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellPatientName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellSex = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellAge = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellPeople = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellEducation = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellProfession = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellMarital = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellRegion = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTestDate = new DevExpress.XtraReports.UI.XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTotalScore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // PageInfo
            // 
            this.PageInfo.Font = new System.Drawing.Font("宋体", 10.5F);
            this.PageInfo.SizeF = new System.Drawing.SizeF(696F, 23F);
            this.PageInfo.StylePriority.UseFont = false;
            this.PageInfo.StylePriority.UseTextAlignment = false;
            // 
            // Detail
            // 
            this.Detail.HeightF = 23F;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 48F;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel4});
            this.BottomMargin.StylePriority.UseFont = false;
            this.BottomMargin.Controls.SetChildIndex(this.xrLabel4, 0);
            this.BottomMargin.Controls.SetChildIndex(this.PageInfo, 0);
            // 
            // labelAgency
            // 
            this.labelAgency.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelAgency.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.labelAgency.Name = "labelAgency";
            this.labelAgency.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelAgency.SizeF = new System.Drawing.SizeF(696F, 32.375F);
            this.labelAgency.StylePriority.UseFont = false;
            this.labelAgency.StylePriority.UseTextAlignment = false;
            this.labelAgency.Text = "示例机构";
            this.labelAgency.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1,
            this.xrLabel5,
            this.xrRichText4,
            this.xrRichText1,
            this.xrRichText3,
            this.xrRichText2,
            this.xrLabel3,
            this.labelTotalScore,
            this.labelPatientNumber,
            this.labelHeardTest,
            this.labelMake,
            this.labelTitle,
            this.labelAgency,
            this.xrLine2,
            this.xrLine1,
            this.xrLabel1,
            this.xrLabel2,
            this.labelResultDescription,
            this.labelMan,
            this.printDate});
            this.ReportHeader.Font = new System.Drawing.Font("宋体", 11F);
            this.ReportHeader.HeightF = 697.8751F;
            this.ReportHeader.Name = "ReportHeader";
            this.ReportHeader.StylePriority.UseFont = false;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new System.Drawing.Font("宋体", 11F);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(482.1667F, 157.3055F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(210.8333F, 23F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "labelMake";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(358.5002F, 25.49998F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "此结果反映当前情况，报告内容仅供参考";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrRichText4
            // 
            this.xrRichText4.Font = new System.Drawing.Font("宋体", 11F);
            this.xrRichText4.LocationFloat = new DevExpress.Utils.PointFloat(121.6669F, 445.8334F);
            this.xrRichText4.Name = "xrRichText4";
            this.xrRichText4.SerializableRtfString = resources.GetString("xrRichText4.SerializableRtfString");
            this.xrRichText4.SizeF = new System.Drawing.SizeF(486.4725F, 22.99994F);
            this.xrRichText4.StylePriority.UseFont = false;
            // 
            // xrRichText1
            // 
            this.xrRichText1.Font = new System.Drawing.Font("宋体", 11F);
            this.xrRichText1.LocationFloat = new DevExpress.Utils.PointFloat(121.6669F, 399.2023F);
            this.xrRichText1.Name = "xrRichText1";
            this.xrRichText1.SerializableRtfString = resources.GetString("xrRichText1.SerializableRtfString");
            this.xrRichText1.SizeF = new System.Drawing.SizeF(486.4725F, 23F);
            this.xrRichText1.StylePriority.UseFont = false;
            // 
            // xrRichText3
            // 
            this.xrRichText3.Font = new System.Drawing.Font("宋体", 11F);
            this.xrRichText3.LocationFloat = new DevExpress.Utils.PointFloat(144.5836F, 468.8333F);
            this.xrRichText3.Name = "xrRichText3";
            this.xrRichText3.SerializableRtfString = resources.GetString("xrRichText3.SerializableRtfString");
            this.xrRichText3.SizeF = new System.Drawing.SizeF(486.4725F, 27.27298F);
            this.xrRichText3.StylePriority.UseFont = false;
            // 
            // xrRichText2
            // 
            this.xrRichText2.Font = new System.Drawing.Font("宋体", 11F);
            this.xrRichText2.LocationFloat = new DevExpress.Utils.PointFloat(144.5836F, 422.2023F);
            this.xrRichText2.Name = "xrRichText2";
            this.xrRichText2.SerializableRtfString = resources.GetString("xrRichText2.SerializableRtfString");
            this.xrRichText2.SizeF = new System.Drawing.SizeF(486.4725F, 23.63104F);
            this.xrRichText2.StylePriority.UseFont = false;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(144.5836F, 376.2023F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(346.8891F, 22.99997F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = " 症状                       得分频率";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // labelTotalScore
            // 
            this.labelTotalScore.Font = new System.Drawing.Font("宋体", 11F);
            this.labelTotalScore.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 353.2023F);
            this.labelTotalScore.Name = "labelTotalScore";
            this.labelTotalScore.SerializableRtfString = resources.GetString("labelTotalScore.SerializableRtfString");
            this.labelTotalScore.SizeF = new System.Drawing.SizeF(677F, 23F);
            this.labelTotalScore.StylePriority.UseFont = false;
            // 
            // labelPatientNumber
            // 
            this.labelPatientNumber.Font = new System.Drawing.Font("宋体", 11F);
            this.labelPatientNumber.LocationFloat = new DevExpress.Utils.PointFloat(482.1667F, 134.3055F);
            this.labelPatientNumber.Name = "labelPatientNumber";
            this.labelPatientNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelPatientNumber.SizeF = new System.Drawing.SizeF(210.8333F, 23F);
            this.labelPatientNumber.StylePriority.UseFont = false;
            this.labelPatientNumber.StylePriority.UseTextAlignment = false;
            this.labelPatientNumber.Text = "labelMake";
            this.labelPatientNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // labelHeardTest
            // 
            this.labelHeardTest.Font = new System.Drawing.Font("宋体", 11F);
            this.labelHeardTest.LocationFloat = new DevExpress.Utils.PointFloat(482.1667F, 106.5416F);
            this.labelHeardTest.Name = "labelHeardTest";
            this.labelHeardTest.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelHeardTest.SizeF = new System.Drawing.SizeF(210.8333F, 23F);
            this.labelHeardTest.StylePriority.UseFont = false;
            this.labelHeardTest.StylePriority.UseTextAlignment = false;
            this.labelHeardTest.Text = "labelMake";
            this.labelHeardTest.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // labelMake
            // 
            this.labelMake.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Italic);
            this.labelMake.LocationFloat = new DevExpress.Utils.PointFloat(0F, 77.54163F);
            this.labelMake.Name = "labelMake";
            this.labelMake.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelMake.SizeF = new System.Drawing.SizeF(696.0001F, 22.99999F);
            this.labelMake.StylePriority.UseFont = false;
            this.labelMake.StylePriority.UseTextAlignment = false;
            this.labelMake.Text = "示例单位";
            this.labelMake.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // labelTitle
            // 
            this.labelTitle.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 32.37498F);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelTitle.SizeF = new System.Drawing.SizeF(696.0001F, 45.16665F);
            this.labelTitle.StylePriority.UseFont = false;
            this.labelTitle.StylePriority.UseTextAlignment = false;
            this.labelTitle.Text = "焦虑自评量表(SAS)结果分析报告单";
            this.labelTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine2
            // 
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0.9999752F, 302.2361F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(697F, 7.375F);
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0.9999752F, 185.4166F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(696.0002F, 7.375001F);
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("宋体", 14F);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 320.5917F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(696.0002F, 22.99998F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "测   量   结   果";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("宋体", 14F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 498.1896F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(697F, 22.99994F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "结   果   解   释";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // labelResultDescription
            // 
            this.labelResultDescription.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.labelResultDescription.Font = new System.Drawing.Font("宋体", 12F);
            this.labelResultDescription.LocationFloat = new DevExpress.Utils.PointFloat(0F, 521.1896F);
            this.labelResultDescription.Multiline = true;
            this.labelResultDescription.Name = "labelResultDescription";
            this.labelResultDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 8, 8, 8, 100F);
            this.labelResultDescription.SizeF = new System.Drawing.SizeF(697F, 89.87097F);
            this.labelResultDescription.StylePriority.UseBorders = false;
            this.labelResultDescription.StylePriority.UseFont = false;
            this.labelResultDescription.StylePriority.UsePadding = false;
            this.labelResultDescription.StylePriority.UseTextAlignment = false;
            this.labelResultDescription.Text = "labelResultDescription";
            this.labelResultDescription.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // labelMan
            // 
            this.labelMan.Font = new System.Drawing.Font("宋体", 12F);
            this.labelMan.LocationFloat = new DevExpress.Utils.PointFloat(439.3892F, 613.5605F);
            this.labelMan.Name = "labelMan";
            this.labelMan.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelMan.SizeF = new System.Drawing.SizeF(235.9551F, 23F);
            this.labelMan.StylePriority.UseFont = false;
            this.labelMan.StylePriority.UseTextAlignment = false;
            this.labelMan.Text = "主试人";
            this.labelMan.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // printDate
            // 
            this.printDate.Font = new System.Drawing.Font("宋体", 12F);
            this.printDate.LocationFloat = new DevExpress.Utils.PointFloat(439.3893F, 636.5604F);
            this.printDate.Name = "printDate";
            this.printDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.printDate.SizeF = new System.Drawing.SizeF(235.9551F, 23F);
            this.printDate.StylePriority.UseFont = false;
            this.printDate.StylePriority.UseTextAlignment = false;
            this.printDate.Text = "2011";
            this.printDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTable1
            // 
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 192.7916F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1,
            this.xrTableRow3,
            this.xrTableRow2});
            this.xrTable1.SizeF = new System.Drawing.SizeF(696.0001F, 99.29169F);
            this.xrTable1.StylePriority.UseFont = false;
            this.xrTable1.StylePriority.UsePadding = false;
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.cellPatientName,
            this.xrTableCell3,
            this.cellSex,
            this.xrTableCell13,
            this.cellAge,
            this.xrTableCell5,
            this.cellPeople});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UseFont = false;
            this.xrTableCell1.Text = "姓　  名: ";
            this.xrTableCell1.Weight = 0.40655317736873D;
            // 
            // cellPatientName
            // 
            this.cellPatientName.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cellPatientName.Name = "cellPatientName";
            this.cellPatientName.StylePriority.UseFont = false;
            this.cellPatientName.Text = "--";
            this.cellPatientName.Weight = 0.4267806403708836D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.StylePriority.UseFont = false;
            this.xrTableCell3.Text = "性 别:";
            this.xrTableCell3.Weight = 0.3142690396374161D;
            // 
            // cellSex
            // 
            this.cellSex.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cellSex.Name = "cellSex";
            this.cellSex.StylePriority.UseFont = false;
            this.cellSex.Text = "--";
            this.cellSex.Weight = 0.5299763081730775D;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.StylePriority.UseFont = false;
            this.xrTableCell13.Text = "年　龄: ";
            this.xrTableCell13.Weight = 0.4133109905779102D;
            // 
            // cellAge
            // 
            this.cellAge.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cellAge.Name = "cellAge";
            this.cellAge.StylePriority.UseFont = false;
            this.cellAge.Text = "--";
            this.cellAge.Weight = 0.4210142493921182D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.StylePriority.UseFont = false;
            this.xrTableCell5.Text = "民  族:";
            this.xrTableCell5.Weight = 0.3734783578047216D;
            // 
            // cellPeople
            // 
            this.cellPeople.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cellPeople.Name = "cellPeople";
            this.cellPeople.StylePriority.UseFont = false;
            this.cellPeople.Text = "--";
            this.cellPeople.Weight = 0.42662158005563955D;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell7,
            this.cellEducation,
            this.xrTableCell9,
            this.cellProfession,
            this.xrTableCell14,
            this.cellMarital,
            this.xrTableCell6,
            this.cellRegion});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.StylePriority.UseFont = false;
            this.xrTableCell7.Text = "文化程度: ";
            this.xrTableCell7.Weight = 0.40655317736873D;
            // 
            // cellEducation
            // 
            this.cellEducation.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cellEducation.Name = "cellEducation";
            this.cellEducation.StylePriority.UseFont = false;
            this.cellEducation.Text = "--";
            this.cellEducation.Weight = 0.4267806403708836D;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.StylePriority.UseFont = false;
            this.xrTableCell9.Text = "职 业:";
            this.xrTableCell9.Weight = 0.3142690396374161D;
            // 
            // cellProfession
            // 
            this.cellProfession.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cellProfession.Name = "cellProfession";
            this.cellProfession.StylePriority.UseFont = false;
            this.cellProfession.Text = "--";
            this.cellProfession.Weight = 0.5299763081730775D;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.StylePriority.UseFont = false;
            this.xrTableCell14.Text = "婚　姻:";
            this.xrTableCell14.Weight = 0.4133109905779102D;
            // 
            // cellMarital
            // 
            this.cellMarital.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cellMarital.Name = "cellMarital";
            this.cellMarital.StylePriority.UseFont = false;
            this.cellMarital.Text = "--";
            this.cellMarital.Weight = 0.4210142493921182D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.StylePriority.UseFont = false;
            this.xrTableCell6.Text = "病区号:";
            this.xrTableCell6.Weight = 0.3734783578047216D;
            // 
            // cellRegion
            // 
            this.cellRegion.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cellRegion.Name = "cellRegion";
            this.cellRegion.StylePriority.UseFont = false;
            this.cellRegion.Text = "--";
            this.cellRegion.Weight = 0.42662158005563955D;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell15,
            this.cellTestDate});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1;
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.StylePriority.UseFont = false;
            this.xrTableCell15.Text = "测验日期:";
            this.xrTableCell15.Weight = 0.40655318840325627D;
            // 
            // cellTestDate
            // 
            this.cellTestDate.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cellTestDate.Name = "cellTestDate";
            this.cellTestDate.StylePriority.UseFont = false;
            this.cellTestDate.Text = "--";
            this.cellTestDate.Weight = 2.905451154977241D;
            // 
            // SasReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.ReportHeader,
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Margins = new System.Drawing.Printing.Margins(64, 65, 48, 70);
            this.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.Version = "11.2";
            this.Controls.SetChildIndex(this.BottomMargin, 0);
            this.Controls.SetChildIndex(this.TopMargin, 0);
            this.Controls.SetChildIndex(this.Detail, 0);
            this.Controls.SetChildIndex(this.ReportHeader, 0);
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTotalScore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        /// <summary>
        /// Controls created in InitializeComponent; the override methods above write their runtime
        /// text into these fields.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel labelAgency;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel labelTitle;
        private DevExpress.XtraReports.UI.XRLabel labelMake;
        private DevExpress.XtraReports.UI.XRLabel labelPatientNumber;
        private DevExpress.XtraReports.UI.XRLabel labelHeardTest;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel labelResultDescription;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel labelMan;
        private DevExpress.XtraReports.UI.XRLabel printDate;
        /// <summary>
        /// Despite its label-style name, this is a rich-text control, which is why the body fills
        /// it through Html rather than Text.
        /// </summary>
        private DevExpress.XtraReports.UI.XRRichText labelTotalScore;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        /// <summary>
        /// The left and right symptom lists: xrRichText2 holds the somatic items and xrRichText3
        /// the mental items.
        /// </summary>
        private DevExpress.XtraReports.UI.XRRichText xrRichText2;
        private DevExpress.XtraReports.UI.XRRichText xrRichText3;
        /// <summary>
        /// Factor-score lines: xrRichText1 holds the somatic score and xrRichText4 the mental
        /// score.
        /// </summary>
        private DevExpress.XtraReports.UI.XRRichText xrRichText1;
        private DevExpress.XtraReports.UI.XRRichText xrRichText4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell cellPatientName;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell cellSex;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell cellAge;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell cellPeople;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell cellEducation;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell cellProfession;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableCell cellMarital;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell cellRegion;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        /// <summary>
        /// The body parses this cell's text back into a date for the pdf_lists record.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell cellTestDate;

        
       
        #endregion
    }
}

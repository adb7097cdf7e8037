/*
 * Plugs the 16PF personality test into the host application. The outer class gives its test code
 * and builds its report, answer window and editor window, and it turns an XML reader into a
 * filled-in assessment. The nested assessment class holds the scoring arithmetic as static methods
 * of the factor scores: four dimension values clamped to 1..10, four unclamped weighted sums, and
 * sixteen squared distances of the sixteen factor scores from fixed profile vectors. Its
 * create-hook overrides return Cattell subclasses for score, summary score and level, and these
 * add nested XML tables to the base reading and writing. The summary score's list of Ed/RP rows is
 * what GetRP searches after truncating its argument to an integer. Score objects hold a
 * profession, then sex, then score-range tree for looking up converted values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Data.DataModel;
using Symptom.Views.Scales;
using System.Windows.Forms;
using Common;
using System.Xml;
using System.Data;
using Symptom.Reports;
namespace Symptom.Tests
{
    /// <summary>
    /// The attribute ties this type to the resource name given as a plain string literal, which the
    /// compiler does not check against any resource. Renaming the class, its namespace or the
    /// resource means updating this argument by hand.
    /// </summary>
    [Common.Questions.Attributes.TestAttribute(typeof(TestCattell), "Symptom.Resources.TestCattell.xml")]
    public class TestCattell : TestBase
    {
        /// <summary>
        /// A constant code for this test, returned on every get with no per-instance state behind
        /// it, so every TestCattell reports the same value.
        /// </summary>
        public override string TestCode
        {
            get { return "16PF"; }
        }

        /// <summary>
        /// Each call builds a fresh report object, so two callers never share report state unless
        /// one of them keeps and passes on the instance.
        /// </summary>
        public override IReport NewReport()
        {
            return new CattelReport();
        }

        #region Assessment
        /// <summary>
        /// 默认实现
        /// </summary>
        public class CattellAssessment : Common.AssessmentInfo
        {


            #region Overriden method
            /// <summary>
            /// These three hook overrides hand the base assessment the Cattell-specific score,
            /// summary score and level types without the base needing to know them. Each call
            /// returns a new object. The score and summary types start with empty lists that fill
            /// only when their XML sub-content is read.
            /// </summary>
            protected override AssessmentInfo.ScoreInfo CreateScore()
            {
                return new CattellScore();
            }

            protected override AssessmentInfo.SummaryScoreInfo CreateSummaryScore()
            {
                return new CattellSummaryScoreInfo();
            }

            protected override LevelInfo CreateLevel()
            {
                return new CattellLevel();
            }
            #endregion

            /// <summary>
            /// 计算维度分 1
            /// </summary>
            /// <param name="cScore"></param>
            /// <param name="hScore"></param>
            /// <param name="lScore"></param>
            /// <param name="oScore"></param>
            /// <param name="q3Score"></param>
            /// <param name="q4Score"></param>
            /// <returns></returns>
            public static double GetDimensional1(double cScore, double hScore, double lScore, double oScore, double q3Score, double q4Score)
            {
                //计算第一个维度：适应与焦虑型：
                var dimensional = (38 + 2 * lScore + 3 * oScore + 4 * q4Score - (2 * cScore + 2 * hScore + 2 * q3Score)) / 10.0;

                // With c, h, l, o, q3 and q4 all 5, the sum is 38 + 10 + 15 + 20 - 30 = 53, giving
                // 5.3, which the clamp leaves alone. With l, o and q4 at 10 and c, h and q3 at 1,
                // it reaches 12.2 and is cut to 10.
                return CalDimensional(dimensional);
            }
            /// <summary>
            /// Clamps a dimension value into the closed range 1 to 10 without rounding: 0.4 becomes
            /// 1, 12.2 becomes 10 and 5.3 passes through unchanged. The four dimension methods send
            /// their result through here, while the four application sums below do not.
            /// </summary>
            private static double CalDimensional(double score)
            {
                // Both comparisons are strict, so exactly 1 and exactly 10 fall through to the
                // final return with the same value. NaN fails both tests and is returned as it is.
                if (score < 1)
                {
                    return 1;
                }
                else if (score > 10)
                {
                    return 10;
                }

                return score;
            }

            /// <summary>
            /// 计算维度分 2
            /// </summary>
            /// <param name="aScore"></param>
            /// <param name="eScore"></param>
            /// <param name="fScore"></param>
            /// <param name="hScore"></param>
            /// <param name="q2Score"></param>
            /// <returns></returns>
            public static double GetDimensional2(double aScore, double eScore, double fScore, double hScore, double q2Score)
            {
                //计算第二个维度：内向与外向型
                var dimensional = (2 * aScore + 3 * eScore + 4 * fScore + 5 * hScore - (2 * q2Score + 11)) / 10.0;
                // The constant 11 sits inside the subtracted group, so it lowers the result. With
                // every input 5, the value is (10 + 15 + 20 + 25 - 21) / 10 = 4.9 before clamping.
                return CalDimensional(dimensional);
            }

            /// <summary>
            /// 计算维度分 3
            /// </summary>
            /// <param name="aScore"></param>
            /// <param name="cScore"></param>
            /// <param name="eScore"></param>
            /// <param name="fScore"></param>
            /// <param name="iScore"></param>
            /// <param name="mScore"></param>
            /// <param name="nScore"></param>
            /// <returns></returns>
            public static double GetDimensional3(double aScore, double cScore, double eScore, double fScore, double iScore, double mScore, double nScore)
            {
                // With every input 5, this gives (77 + 40 - 60) / 10 = 5.7. The a and i terms
                // carry the heaviest negative weights, 4 and 6, so raising them pulls the value
                // toward the lower clamp fastest.
                var dimensional = ((77 + 2 * cScore + 2 * eScore + 2 * fScore + 2 * nScore - (4 * aScore + 6 * iScore + 2 * mScore)) / 10.0);
                return CalDimensional(dimensional);
            }

            /// <summary>
            /// 计算维度分 4
            /// </summary>
            /// <param name="aScore"></param>
            /// <param name="eScore"></param>
            /// <param name="gScore"></param>
            /// <param name="mScore"></param>
            /// <param name="q1Score"></param>
            /// <param name="q2Score"></param>
            /// <returns></returns>
            public static double GetDimensional4(double aScore, double eScore, double gScore, double mScore, double q1Score, double q2Score)
            {
                // Unlike the first three dimensions, there is no constant offset here. With every
                // input 5, the value is (20 + 15 + 20 + 20 - 25) / 10 = 5.0. With every input 1,
                // it is (15 - 5) / 10 = 1.0, which sits exactly on the lower clamp.
                var dimensional = (4 * eScore + 3 * mScore + 4 * q1Score + 4 * q2Score - (3 * aScore + 2 * gScore)) / 10.0;
                return CalDimensional(dimensional);
            }

            /// <summary>
            /// 计算数字资质 1 0.4
            /// </summary>
            /// <param name="cScore"></param>
            /// <param name="fScore"></param>
            /// <param name="oScore"></param>
            /// <param name="q4Score"></param>
            /// <returns></returns>
            public static double GetApplication1(double cScore, double fScore, double oScore, double q4Score)
            {
                // Not clamped and not divided, so the result's range follows the inputs directly.
                // Each 11 - x term reverses a factor, turning 1 into 10 and 10 into 1. With all
                // four inputs 5, the result is 5 + 5 + 6 + 6 = 22.
                return cScore + fScore + (11 - oScore) + (11 - q4Score);
            }

            /// <summary>
            /// 计算数字资质 2 0.5
            /// </summary>
            /// <param name="cScore"></param>
            /// <param name="eScore"></param>
            /// <param name="gScore"></param>
            /// <param name="nScore"></param>
            /// <param name="q1Score"></param>
            /// <param name="q2Score"></param>
            /// <param name="q3Score"></param>
            /// <returns></returns>
            public static double GetApplication2(double cScore, double eScore, double gScore, double nScore, double q1Score, double q2Score, double q3Score)
            {
                // With every input 5, this comes to 3 x 10 + 4 x 5 = 50. As with the other
                // application sums, no clamp or scaling is applied, so the caller receives the raw
                // weighted total.
                return q3Score * 2 + gScore * 2 + cScore * 2 + eScore + nScore + q2Score + q1Score;
            }

            /// <summary>
            /// 计算数字资质 3 0.6
            /// </summary>
            /// <param name="aScore"></param>
            /// <param name="bScore"></param>
            /// <param name="eScore"></param>
            /// <param name="fScore"></param>
            /// <param name="hScore"></param>
            /// <param name="iScore"></param>
            /// <param name="mScore"></param>
            /// <param name="nScore"></param>
            /// <param name="q1Score"></param>
            /// <param name="q2Score"></param>
            /// <returns></returns>
            public static double GetApplication3(double aScore, double bScore, double eScore, double fScore, double hScore, double iScore, double mScore, double nScore, double q1Score, double q2Score)
            {
                // Mixes reversed (11 - x) terms with direct ones, some doubled. With every input
                // 5, the terms are 12 + 10 + 5 + 12 + 5 + 10 + 5 + 6 + 5 + 10 = 80. Raising a, f
                // or n lowers the result, and raising any of the other seven raises it.
                return (11 - aScore) * 2 + bScore * 2 + eScore + (11 - fScore) * 2 + hScore + iScore * 2 + mScore + (11 - nScore) + q1Score + q2Score * 2;
            }

            /// <summary>
            /// 计算数字资质 4 0.01
            /// </summary>
            /// <param name="bScore"></param>
            /// <param name="fScore"></param>
            /// <param name="gScore"></param>
            /// <param name="q3Score"></param>
            /// <returns></returns>
            public static double GetApplication4(double bScore, double fScore, double gScore, double q3Score)
            {
                // f is the only subtracted term, and 11 is added back, so with every input 5 the
                // result is 5 + 5 + 5 - 5 + 11 = 21.
                return bScore + gScore + q3Score - fScore + 11;

            }


            /// <summary>
            /// ED转换成RP
            /// </summary>
            /// <param name="ed"></param>
            /// <returns></returns>
            public double GetRP(double ed)
            {
                // Precondition: TotalScore must hold a CattellSummaryScoreInfo. The as-cast yields
                // null for any other type, and the next line reads its Items.
                var ss = TotalScore as CattellSummaryScoreInfo;

                // The int cast truncates toward zero, so 50.43 and 50.99 both look up Ed 50, and
                // -0.5 looks up Ed 0. If the table holds duplicate Ed rows, the first in list
                // order wins.
                var item = ss.Items.FirstOrDefault(p => p.Ed.Equals((int)ed));

                if (item != null) return item.RP;


                // When no row matches, the result is 0, which the caller cannot tell apart from a
                // row whose stored RP is 0.
                return 0;
            }




            /// <summary>
            /// Fills all sixteen out values, one per profile helper below, each from the same
            /// sixteen factor scores. The helpers read nothing but their arguments, so the order of
            /// these calls does not change any result. The parameter list has no d: it runs a, b,
            /// c, then e through o, then q1 to q4. Callers must pass the scores positionally in
            /// exactly that order, because every argument is a double and a swap still compiles.
            /// </summary>
            public static void CalD2(double aScore, double bScore, double cScore, double eScore, double fScore, double gScore, double hScore, double iScore, double lScore, double mScore, double nScore, double oScore, double q1Score, double q2Score, double q3Score, double q4Score, out double aed, out double bed, out double ced, out double ded, out double eed, out double fed, out double ged, out double hed, out double ied, out double jed, out double ked, out double led, out double med, out double ned, out double oed, out double ped)
            {
                aed = GetAed(aScore, bScore, cScore, eScore, fScore, gScore, hScore, iScore, lScore, mScore, nScore, oScore, q1Score, q2Score, q3Score, q4Score);
                bed = GetBed(aScore, bScore, cScore, eScore, fScore, gScore, hScore, iScore, lScore, mScore, nScore, oScore, q1Score, q2Score, q3Score, q4Score);
                ced = GetCed(aScore, bScore, cScore, eScore, fScore, gScore, hScore, iScore, lScore, mScore, nScore, oScore, q1Score, q2Score, q3Score, q4Score);
                ded = GetDed(aScore, bScore, cScore, eScore, fScore, gScore, hScore, iScore, lScore, mScore, nScore, oScore, q1Score, q2Score, q3Score, q4Score);
                eed = GetEed(aScore, bScore, cScore, eScore, fScore, gScore, hScore, iScore, lScore, mScore, nScore, oScore, q1Score, q2Score, q3Score, q4Score);
                fed = GetFed(aScore, bScore, cScore, eScore, fScore, gScore, hScore, iScore, lScore, mScore, nScore, oScore, q1Score, q2Score, q3Score, q4Score);
                ged = GetGed(aScore, bScore, cScore, eScore, fScore, gScore, hScore, iScore, lScore, mScore, nScore, oScore, q1Score, q2Score, q3Score, q4Score);
                hed = GetHed(aScore, bScore, cScore, eScore, fScore, gScore, hScore, iScore, lScore, mScore, nScore, oScore, q1Score, q2Score, q3Score, q4Score);
                ied = GetIed(aScore, bScore, cScore, eScore, fScore, gScore, hScore, iScore, lScore, mScore, nScore, oScore, q1Score, q2Score, q3Score, q4Score);
                jed = GetJed(aScore, bScore, cScore, eScore, fScore, gScore, hScore, iScore, lScore, mScore, nScore, oScore, q1Score, q2Score, q3Score, q4Score);
                ked = GetKed(aScore, bScore, cScore, eScore, fScore, gScore, hScore, iScore, lScore, mScore, nScore, oScore, q1Score, q2Score, q3Score, q4Score);
                led = GetLed(aScore, bScore, cScore, eScore, fScore, gScore, hScore, iScore, lScore, mScore, nScore, oScore, q1Score, q2Score, q3Score, q4Score);
                med = GetMed(aScore, bScore, cScore, eScore, fScore, gScore, hScore, iScore, lScore, mScore, nScore, oScore, q1Score, q2Score, q3Score, q4Score);
                ned = GetNed(aScore, bScore, cScore, eScore, fScore, gScore, hScore, iScore, lScore, mScore, nScore, oScore, q1Score, q2Score, q3Score, q4Score);
                oed = GetOed(aScore, bScore, cScore, eScore, fScore, gScore, hScore, iScore, lScore, mScore, nScore, oScore, q1Score, q2Score, q3Score, q4Score);
                ped = GetPed(aScore, bScore, cScore, eScore, fScore, gScore, hScore, iScore, lScore, mScore, nScore, oScore, q1Score, q2Score, q3Score, q4Score);


            }

            /// <summary>
            /// Squared Euclidean distance between the sixteen factor scores and a fixed profile.
            /// Each score minus its profile value is squared and the squares are summed, with no
            /// square root taken, so the result grows quadratically with the gap and a smaller
            /// result means a closer profile. The extra leading + on later lines is a unary plus
            /// and does not change the value.
            /// </summary>
            private static double GetPed(double aScore, double bScore, double cScore, double eScore, double fScore, double gScore, double hScore, double iScore, double lScore, double mScore, double nScore, double oScore, double q1Score, double q2Score, double q3Score, double q4Score)
            {
                // 演艺人员22
                var ed = Math.Pow((aScore - 5.5), 2) +
                Math.Pow((bScore - 4.9), 2) +
                Math.Pow((cScore - 4.8), 2) +
                Math.Pow((eScore - 4.5), 2) +
                +Math.Pow((fScore - 3.8), 2) +
                +Math.Pow((gScore - 5.6), 2) +
                +Math.Pow((hScore - 4.7), 2) +
                +Math.Pow((iScore - 5.7), 2) +
                +Math.Pow((lScore - 5.7), 2) +
                +Math.Pow((mScore - 5.6), 2) +
                +Math.Pow((nScore - 5), 2) +
                +Math.Pow((oScore - 5.8), 2) +
                +Math.Pow((q1Score - 5.1), 2) +
                +Math.Pow((q2Score - 6), 2) +
                +Math.Pow((q3Score - 6.3), 2) +
                +Math.Pow((q4Score - 5.2), 2);
                return ed;
            }

            /// <summary>
            /// Same distance shape as the other helpers. If every score equals its profile value
            /// here, the result is exactly 0. Moving one score by 1 adds exactly 1, and moving it
            /// by 2 adds 4.
            /// </summary>
            private static double GetOed(double aScore, double bScore, double cScore, double eScore, double fScore, double gScore, double hScore, double iScore, double lScore, double mScore, double nScore, double oScore, double q1Score, double q2Score, double q3Score, double q4Score)
            {
                //测验者身份测验者

                var ed = Math.Pow((aScore - 5.7), 2) +
                Math.Pow((bScore - 4.6), 2) +
                Math.Pow((cScore - 4.6), 2) +
                Math.Pow((eScore - 4.5), 2) +
                +Math.Pow((fScore - 3.8), 2) +
                +Math.Pow((gScore - 5.5), 2) +
                +Math.Pow((hScore - 4.6), 2) +
                +Math.Pow((iScore - 5.8), 2) +
                +Math.Pow((lScore - 5.6), 2) +
                +Math.Pow((mScore - 5.6), 2) +
                +Math.Pow((nScore - 4.9), 2) +
                +Math.Pow((oScore - 6), 2) +
                +Math.Pow((q1Score - 5.1), 2) +
                +Math.Pow((q2Score - 6), 2) +
                +Math.Pow((q3Score - 6.1), 2) +
                +Math.Pow((q4Score - 5.3), 2);
                return ed;
            }

            /// <summary>
            /// Same shape with different profile values, so one set of scores yields a different
            /// distance from each helper. Comparing the sixteen outputs of CalD2 shows which
            /// profile lies nearest.
            /// </summary>
            private static double GetNed(double aScore, double bScore, double cScore, double eScore, double fScore, double gScore, double hScore, double iScore, double lScore, double mScore, double nScore, double oScore, double q1Score, double q2Score, double q3Score, double q4Score)
            {
                //企业经营者23
                var ed = Math.Pow((aScore - 4.8), 2) +
                Math.Pow((bScore - 5.7), 2) +
                Math.Pow((cScore - 5.5), 2) +
                Math.Pow((eScore - 4.5), 2) +
                +Math.Pow((fScore - 3.8), 2) +
                +Math.Pow((gScore - 6), 2) +
                +Math.Pow((hScore - 5.2), 2) +
                +Math.Pow((iScore - 5.4), 2) +
                +Math.Pow((lScore - 6.1), 2) +
                +Math.Pow((mScore - 5.8), 2) +
                +Math.Pow((nScore - 5.3), 2) +
                +Math.Pow((oScore - 5.2), 2) +
                +Math.Pow((q1Score - 5.3), 2) +
                +Math.Pow((q2Score - 6), 2) +
                +Math.Pow((q3Score - 7.1), 2) +
                +Math.Pow((q4Score - 4.9), 2);
                return ed;
            }

            /// <summary>
            /// Two scores each off by 2 from their profile values, with the rest exact, give 4 + 4
            /// = 8. A single score off by 3 gives 9, so one large gap outweighs two moderate ones
            /// only when its square exceeds their combined squares.
            /// </summary>
            private static double GetMed(double aScore, double bScore, double cScore, double eScore, double fScore, double gScore, double hScore, double iScore, double lScore, double mScore, double nScore, double oScore, double q1Score, double q2Score, double q3Score, double q4Score)
            {
                var ed = Math.Pow((aScore - 4.8), 2) +
                Math.Pow((bScore - 3.6), 2) +
                Math.Pow((cScore - 4.1), 2) +
                Math.Pow((eScore - 5.6), 2) +
                +Math.Pow((fScore - 4.8), 2) +
                +Math.Pow((gScore - 5.6), 2) +
                +Math.Pow((hScore - 4.6), 2) +
                +Math.Pow((iScore - 5.8), 2) +
                +Math.Pow((lScore - 4.1), 2) +
                +Math.Pow((mScore - 5.5), 2) +
                +Math.Pow((nScore - 5.1), 2) +
                +Math.Pow((oScore - 6.3), 2) +
                +Math.Pow((q1Score - 5.5), 2) +
                +Math.Pow((q2Score - 5), 2) +
                +Math.Pow((q3Score - 5.3), 2) +
                +Math.Pow((q4Score - 5.6), 2);
                return ed;
            }

            /// <summary>
            /// Every term has weight 1, so all sixteen factors count equally. A score starting
            /// exactly at its profile value and moving by d adds d squared to the result.
            /// </summary>
            private static double GetLed(double aScore, double bScore, double cScore, double eScore, double fScore, double gScore, double hScore, double iScore, double lScore, double mScore, double nScore, double oScore, double q1Score, double q2Score, double q3Score, double q4Score)
            {
                var ed = Math.Pow((aScore - 5), 2) +
                Math.Pow((bScore - 4.1), 2) +
                Math.Pow((cScore - 4.5), 2) +
                Math.Pow((eScore - 5.7), 2) +
                +Math.Pow((fScore - 4.8), 2) +
                +Math.Pow((gScore - 6.4), 2) +
                +Math.Pow((hScore - 4.9), 2) +
                +Math.Pow((iScore - 5.6), 2) +
                +Math.Pow((lScore - 5.7), 2) +
                +Math.Pow((mScore - 5.4), 2) +
                +Math.Pow((nScore - 6.1), 2) +
                +Math.Pow((oScore - 6.4), 2) +
                +Math.Pow((q1Score - 5.6), 2) +
                +Math.Pow((q2Score - 4.6), 2) +
                +Math.Pow((q3Score - 5.2), 2) +
                +Math.Pow((q4Score - 6.8), 2);
                return ed;
            }

            /// <summary>
            /// With every score 5, the squared gaps are 0.01, 1.21, 6.76, 1.44, 1.44, 1.96, 1.44,
            /// 1.96, 5.76, 4.84, 0.64, 9, 1.69, 0.04, 3.24 and 9, for a total of 50.43. The o and
            /// q4 gaps of 3 alone contribute more than a third of that total. GetRP would look this
            /// value up as Ed 50.
            /// </summary>
            private static double GetKed(double aScore, double bScore, double cScore, double eScore, double fScore, double gScore, double hScore, double iScore, double lScore, double mScore, double nScore, double oScore, double q1Score, double q2Score, double q3Score, double q4Score)
            {
                //开发推销员26
                var ed = Math.Pow((aScore - 4.9), 2) +
                Math.Pow((bScore - 6.1), 2) +
                Math.Pow((cScore - 2.4), 2) +
                Math.Pow((eScore - 6.2), 2) +
                +Math.Pow((fScore - 3.8), 2) +
                +Math.Pow((gScore - 3.6), 2) +
                +Math.Pow((hScore - 3.8), 2) +
                +Math.Pow((iScore - 6.4), 2) +
                +Math.Pow((lScore - 7.4), 2) +
                +Math.Pow((mScore - 7.2), 2) +
                +Math.Pow((nScore - 5.8), 2) +
                +Math.Pow((oScore - 8), 2) +
                +Math.Pow((q1Score - 6.3), 2) +
                +Math.Pow((q2Score - 5.2), 2) +
                +Math.Pow((q3Score - 3.2), 2) +
                +Math.Pow((q4Score - 8), 2);
                return ed;
            }

            /// <summary>
            /// Nothing here bounds the result from above. Only the spread of the input scores
            /// limits how large the sum can grow, and negative results cannot occur because each
            /// term is a square.
            /// </summary>
            private static double GetJed(double aScore, double bScore, double cScore, double eScore, double fScore, double gScore, double hScore, double iScore, double lScore, double mScore, double nScore, double oScore, double q1Score, double q2Score, double q3Score, double q4Score)
            {
                //测验科研要员25
                var ed = Math.Pow((aScore - 6.5), 2) +
                Math.Pow((bScore - 3.5), 2) +
                Math.Pow((cScore - 2.6), 2) +
                Math.Pow((eScore - 5), 2) +
                +Math.Pow((fScore - 4.9), 2) +
                +Math.Pow((gScore - 3.6), 2) +
                +Math.Pow((hScore - 4.5), 2) +
                +Math.Pow((iScore - 7.6), 2) +
                +Math.Pow((lScore - 7.3), 2) +
                +Math.Pow((mScore - 7.7), 2) +
                +Math.Pow((nScore - 5.3), 2) +
                +Math.Pow((oScore - 7.8), 2) +
                +Math.Pow((q1Score - 6.1), 2) +
                +Math.Pow((q2Score - 6.6), 2) +
                +Math.Pow((q3Score - 4.9), 2) +
                +Math.Pow((q4Score - 7.3), 2);
                return ed;
            }

            private static double GetIed(double aScore, double bScore, double cScore, double eScore, double fScore, double gScore, double hScore, double iScore, double lScore, double mScore, double nScore, double oScore, double q1Score, double q2Score, double q3Score, double q4Score)
            {
                var ed = Math.Pow((aScore - 5.7), 2) +
                Math.Pow((bScore - 4.2), 2) +
                Math.Pow((cScore - 3.5), 2) +
                Math.Pow((eScore - 4.2), 2) +
                +Math.Pow((fScore - 3.8), 2) +
                +Math.Pow((gScore - 4.8), 2) +
                +Math.Pow((hScore - 4.4), 2) +
                +Math.Pow((iScore - 6.4), 2) +
                +Math.Pow((lScore - 6.4), 2) +
                +Math.Pow((mScore - 6.9), 2) +
                +Math.Pow((nScore - 4.9), 2) +
                +Math.Pow((oScore - 7.8), 2) +
                +Math.Pow((q1Score - 4.5), 2) +
                +Math.Pow((q2Score - 6), 2) +
                +Math.Pow((q3Score - 4.9), 2) +
                +Math.Pow((q4Score - 7.9), 2);
                return ed;
            }

            /// <summary>
            /// With every score 5, this helper gives 9.7, far below the 50.43 that GetKed gives for
            /// the same input. The same answers can therefore sit at very different distances from
            /// different profiles.
            /// </summary>
            private static double GetHed(double aScore, double bScore, double cScore, double eScore, double fScore, double gScore, double hScore, double iScore, double lScore, double mScore, double nScore, double oScore, double q1Score, double q2Score, double q3Score, double q4Score)
            {
                var ed = Math.Pow((aScore - 5), 2) +
                Math.Pow((bScore - 5), 2) +
                Math.Pow((cScore - 4.8), 2) +
                Math.Pow((eScore - 5.9), 2) +
                +Math.Pow((fScore - 4.4), 2) +
                +Math.Pow((gScore - 5.8), 2) +
                +Math.Pow((hScore - 4.7), 2) +
                +Math.Pow((iScore - 4.1), 2) +
                +Math.Pow((lScore - 5.2), 2) +
                +Math.Pow((mScore - 5.4), 2) +
                +Math.Pow((nScore - 6.4), 2) +
                +Math.Pow((oScore - 6), 2) +
                +Math.Pow((q1Score - 4.7), 2) +
                +Math.Pow((q2Score - 6.2), 2) +
                +Math.Pow((q3Score - 4.9), 2) +
                +Math.Pow((q4Score - 6.5), 2);
                return ed;
            }

            private static double GetGed(double aScore, double bScore, double cScore, double eScore, double fScore, double gScore, double hScore, double iScore, double lScore, double mScore, double nScore, double oScore, double q1Score, double q2Score, double q3Score, double q4Score)
            {
                //企业管理17
                var ed = Math.Pow((aScore - 7.1), 2) +
                Math.Pow((bScore - 5), 2) +
                Math.Pow((cScore - 3), 2) +
                Math.Pow((eScore - 4.9), 2) +
                +Math.Pow((fScore - 5.4), 2) +
                +Math.Pow((gScore - 4.8), 2) +
                +Math.Pow((hScore - 4), 2) +
                +Math.Pow((iScore - 5.3), 2) +
                +Math.Pow((lScore - 5.8), 2) +
                +Math.Pow((mScore - 5), 2) +
                +Math.Pow((nScore - 4.6), 2) +
                +Math.Pow((oScore - 6.8), 2) +
                +Math.Pow((q1Score - 4.7), 2) +
                +Math.Pow((q2Score - 5), 2) +
                +Math.Pow((q3Score - 3.4), 2) +
                +Math.Pow((q4Score - 6.5), 2);
                return ed;
            }

            private static double GetFed(double aScore, double bScore, double cScore, double eScore, double fScore, double gScore, double hScore, double iScore, double lScore, double mScore, double nScore, double oScore, double q1Score, double q2Score, double q3Score, double q4Score)
            {
                var ed = Math.Pow((aScore - 5.5), 2) +
                Math.Pow((bScore - 4.2), 2) +
                Math.Pow((cScore - 4.4), 2) +
                Math.Pow((eScore - 5.1), 2) +
                +Math.Pow((fScore - 4.9), 2) +
                +Math.Pow((gScore - 5.4), 2) +
                +Math.Pow((hScore - 3.7), 2) +
                +Math.Pow((iScore - 5.8), 2) +
                +Math.Pow((lScore - 6.7), 2) +
                +Math.Pow((mScore - 7.3), 2) +
                +Math.Pow((nScore - 5.5), 2) +
                +Math.Pow((oScore - 7.7), 2) +
                +Math.Pow((q1Score - 5.8), 2) +
                +Math.Pow((q2Score - 6.1), 2) +
                +Math.Pow((q3Score - 5.2), 2) +
                +Math.Pow((q4Score - 7.3), 2);
                return ed;
            }

            /// <summary>
            /// Inputs are used as given, with no clamping or rounding, so fractional factor scores
            /// produce fractional distances that GetRP later truncates.
            /// </summary>
            private static double GetEed(double aScore, double bScore, double cScore, double eScore, double fScore, double gScore, double hScore, double iScore, double lScore, double mScore, double nScore, double oScore, double q1Score, double q2Score, double q3Score, double q4Score)
            {
                //商业服务24
                var ed = Math.Pow((aScore - 5), 2) +
                Math.Pow((bScore - 6), 2) +
                Math.Pow((cScore - 4), 2) +
                Math.Pow((eScore - 5.5), 2) +
                +Math.Pow((fScore - 4.2), 2) +
                +Math.Pow((gScore - 5.5), 2) +
                +Math.Pow((hScore - 4.3), 2) +
                +Math.Pow((iScore - 5.3), 2) +
                +Math.Pow((lScore - 6.1), 2) +
                +Math.Pow((mScore - 5.1), 2) +
                +Math.Pow((nScore - 5.9), 2) +
                +Math.Pow((oScore - 7.4), 2) +
                +Math.Pow((q1Score - 4.6), 2) +
                +Math.Pow((q2Score - 5.7), 2) +
                +Math.Pow((q3Score - 4.7), 2) +
                +Math.Pow((q4Score - 8.4), 2);
                return ed;
            }

            private static double GetDed(double aScore, double bScore, double cScore, double eScore, double fScore, double gScore, double hScore, double iScore, double lScore, double mScore, double nScore, double oScore, double q1Score, double q2Score, double q3Score, double q4Score)
            {
                var ed = Math.Pow((aScore - 6.1), 2) +
                Math.Pow((bScore - 5.6), 2) +
                Math.Pow((cScore - 4.8), 2) +
                Math.Pow((eScore - 3.9), 2) +
                +Math.Pow((fScore - 3.7), 2) +
                +Math.Pow((gScore - 4.9), 2) +
                +Math.Pow((hScore - 4), 2) +
                +Math.Pow((iScore - 7.1), 2) +
                +Math.Pow((lScore - 5.9), 2) +
                +Math.Pow((mScore - 6.3), 2) +
                +Math.Pow((nScore - 4.7), 2) +
                +Math.Pow((oScore - 7.7), 2) +
                +Math.Pow((q1Score - 4.7), 2) +
                +Math.Pow((q2Score - 5.7), 2) +
                +Math.Pow((q3Score - 4.1), 2) +
                +Math.Pow((q4Score - 7.6), 2);
                return ed;
            }

            private static double GetCed(double aScore, double bScore, double cScore, double eScore, double fScore, double gScore, double hScore, double iScore, double lScore, double mScore, double nScore, double oScore, double q1Score, double q2Score, double q3Score, double q4Score)
            {
                //监督管理34：
                var ed = Math.Pow((aScore - 5.4), 2) +
                Math.Pow((bScore - 5), 2) +
                Math.Pow((cScore - 2.7), 2) +
                Math.Pow((eScore - 4.4), 2) +
                +Math.Pow((fScore - 3.4), 2) +
                +Math.Pow((gScore - 5.3), 2) +
                +Math.Pow((hScore - 3.5), 2) +
                +Math.Pow((iScore - 7.4), 2) +
                +Math.Pow((lScore - 6.5), 2) +
                +Math.Pow((mScore - 7), 2) +
                +Math.Pow((nScore - 5.5), 2) +
                +Math.Pow((oScore - 7.5), 2) +
                +Math.Pow((q1Score - 5.2), 2) +
                +Math.Pow((q2Score - 6.4), 2) +
                +Math.Pow((q3Score - 4.5), 2) +
                +Math.Pow((q4Score - 8.1), 2);
                return ed;
            }

            private static double GetBed(double aScore, double bScore, double cScore, double eScore, double fScore, double gScore, double hScore, double iScore, double lScore, double mScore, double nScore, double oScore, double q1Score, double q2Score, double q3Score, double q4Score)
            {
                //监督管理27:
                var ed = Math.Pow((aScore - 6), 2) +
                Math.Pow((bScore - 5.2), 2) +
                Math.Pow((cScore - 2.7), 2) +
                Math.Pow((eScore - 3.9), 2) +
                +Math.Pow((fScore - 3.5), 2) +
                +Math.Pow((gScore - 4.5), 2) +
                +Math.Pow((hScore - 4.3), 2) +
                +Math.Pow((iScore - 7.1), 2) +
                +Math.Pow((lScore - 7.4), 2) +
                +Math.Pow((mScore - 6.4), 2) +
                +Math.Pow((nScore - 5.4), 2) +
                +Math.Pow((oScore - 8.5), 2) +
                +Math.Pow((q1Score - 5.6), 2) +
                +Math.Pow((q2Score - 6.2), 2) +
                +Math.Pow((q3Score - 4.4), 2) +
                +Math.Pow((q4Score - 8), 2);
                return ed;
            }

            /// <summary>
            /// Computed first in CalD2 but of the same kind as the other fifteen. Adding a
            /// seventeenth profile would need a new out parameter on CalD2 and a matching call
            /// there.
            /// </summary>
            private static double GetAed(double aScore, double bScore, double cScore, double eScore, double fScore, double gScore, double hScore, double iScore, double lScore, double mScore, double nScore, double oScore, double q1Score, double q2Score, double q3Score, double q4Score)
            {
                //监督管理
                var ed = Math.Pow((aScore - 5.8), 2) +
                Math.Pow((bScore - 5), 2) +
                Math.Pow((cScore - 3.1), 2) +
                Math.Pow((eScore - 4.3), 2) +
                +Math.Pow((fScore - 3.5), 2) +
                +Math.Pow((gScore - 4.8), 2) +
                +Math.Pow((hScore - 4.1), 2) +
                +Math.Pow((iScore - 7), 2) +
                +Math.Pow((lScore - 6.9), 2) +
                +Math.Pow((mScore - 6.5), 2) +
                +Math.Pow((nScore - 5.2), 2) +
                +Math.Pow((oScore - 8.1), 2) +
                +Math.Pow((q1Score - 5), 2) +
                +Math.Pow((q2Score - 6.2), 2) +
                +Math.Pow((q3Score - 4.5), 2) +
                +Math.Pow((q4Score - 7.9), 2);
                return ed;
            }



            /// <summary>
            /// 汇总统计分
            /// </summary>
            public class CattellSummaryScoreInfo : AssessmentInfo.SummaryScoreInfo
            {
                /// <summary>
                /// Items starts as an empty list, so reading can append to it, and GetRP can search
                /// it even when the XML held no RP elements.
                /// </summary>
                public CattellSummaryScoreInfo()
                {
                    Items = new List<EdToRP>();
                }

                /// <summary>
                /// Shared table of Ed/RP rows. OnReadSubContent fills it, OnWriteSubContent writes
                /// it back, and GetRP on the assessment searches it. Reading appends without
                /// clearing, so reading the same content twice duplicates every row, and GetRP then
                /// sees only the first of each pair.
                /// </summary>
                public List<EdToRP> Items { get; private set; }

                public override double GetTotalScore()
                {
                    // Sums the Score of each result entry's QuestionChoseEntity whose question
                    // InternalId begins with a two-character prefix listed in IncludeIds: an id
                    // A012 is matched by A0. InternalId needs at least two characters, or
                    // Substring throws. When no entry matches, the sum is 0.
                    return Assessment.Result.Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))).Sum(p => p.QuestionChoseEntity.Score);
                }

                protected override void OnReadSubContent(XmlReader xmlReader)
                {
                    // Reads forward through every remaining node, so an element named RP at any
                    // depth is taken, including those under the RPS wrapper written below. The
                    // wrapper itself is passed over because only the name RP is matched.
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element) continue;

                        if (xmlReader.LocalName.Equals("RP"))
                        {
                            // ReadSubtree gives EdToRP a reader limited to this one element and
                            // its children, so the row reader's loop ends at the close of this RP
                            // element.
                            Items.Add(EdToRP.ReadFromXml(xmlReader.ReadSubtree()));
                        }
                    }
                }

                protected override void OnWriteSubContent(XmlWriter xmlWriter)
                {
                    // RP rows go inside an RPS wrapper. The reader above ignores that name and
                    // collects the RP children, so a written table reads back into the same rows,
                    // with RP rounded to two decimals.
                    xmlWriter.WriteStartElement("RPS");

                    foreach (var item in Items)
                    {
                        item.WriteToXml(xmlWriter);
                    }

                    xmlWriter.WriteEndElement();
                }

                /// <summary>
                /// One row of the RP table: an integer Ed key and its RP value, stored as two
                /// attributes of a single RP element.
                /// </summary>
                public class EdToRP
                {
                    public int Ed { get; set; }

                    public double RP { get; set; }

                    /// <summary>
                    /// Static factory that reads one row from a sub-reader. It returns a row even
                    /// when no RP element is seen, with both fields left at 0.
                    /// </summary>
                    internal static EdToRP ReadFromXml(XmlReader xmlReader)
                    {
                        var data = new EdToRP();
                        // The first Read moves the sub-reader onto the RP element itself, whose
                        // attributes are then taken. Any RP element nested inside would overwrite
                        // these values, so the last one read wins.
                        while (xmlReader.Read())
                        {
                            if (xmlReader.NodeType != XmlNodeType.Element) continue;

                            if (xmlReader.LocalName.Equals("RP"))
                            {
                                int ed;
                                // A missing or malformed attribute parses to 0 with no error. For
                                // example, an absent ed with rp 1.5 yields Ed 0 and RP 1.5. The rp
                                // text is parsed with the current culture, matching how WriteToXml
                                // formats it.
                                int.TryParse(xmlReader.GetAttribute("ed"), out ed);
                                double rp;
                                double.TryParse(xmlReader.GetAttribute("rp"), out rp);
                                data.Ed = ed;
                                data.RP = rp;
                            }
                        }

                        return data;
                    }
                    internal void WriteToXml(XmlWriter xmlWriter)
                    {
                        xmlWriter.WriteStartElement("RP");
                        // Ed is written with no decimals, and RP is rounded to two places under
                        // the current culture. For example, RP 3.456 is stored as 3.46, so a write
                        // followed by a read loses precision beyond two decimals.
                        xmlWriter.WriteAttributeString("ed", Ed.ToString("0"));
                        xmlWriter.WriteAttributeString("rp", RP.ToString("0.00"));
                        xmlWriter.WriteEndElement();
                    }
                }
            }

            public class CattellScore : Common.AssessmentInfo.ScoreInfo
            {
                public CattellScore()
                {
                    Personals = new List<Personal>();
                }
                /// <summary>
                /// Profession entries read from the XML and searched by GetPersonal. Like the
                /// summary's Items, the list is appended to on each read and never cleared here.
                /// </summary>
                public List<Personal> Personals { get; private set; }

                /// <summary>
                /// Linear search returning the first Personal whose Profession matches exactly and
                /// case-sensitively, or null when none does. Callers must handle null before asking
                /// for a sex score.
                /// </summary>
                public Personal GetPersonal(string personalType)
                {
                    foreach (var p in Personals)
                    {
                        if (p.Profession.Equals(personalType)) return p;
                    }

                    return null;
                }


                public override double GetScore()
                {
                    // Same summing rule as the summary score, but on a three-character id prefix:
                    // A012 matches A01 here and A0 in the summary. An InternalId shorter than
                    // three characters makes Substring throw.
                    return Assessment.Result.Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 3))).Sum(p => p.QuestionChoseEntity.Score);
                }

                /// <summary>
                /// Walks the rest of the score's sub-content, turning each Personal element into a
                /// Personal object that is appended to Personals.
                /// </summary>
                protected override void OnReadSubContent(XmlReader xmlReader)
                {
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element) continue;

                        // Element matching here ignores case, so Personal elements written in any
                        // letter case, at any depth below this point, are handed to
                        // Personal.ReadFromXml.
                        if (xmlReader.LocalName.Equals("Personal", StringComparison.OrdinalIgnoreCase))
                        {
                            Personals.Add(Personal.ReadFromXml(xmlReader.ReadSubtree()));
                        }

                    }
                }

                protected override void OnWriteSubContent(XmlWriter xmlWriter)
                {
                    // Personals go under a Standard wrapper. The reader above does not check that
                    // name and only collects the Personal elements beneath it.
                    xmlWriter.WriteStartElement("Standard");
                    foreach (var p in Personals)
                    {
                        p.WriteToXml(xmlWriter);
                    }
                    xmlWriter.WriteEndElement();
                }

                /// <summary>
                /// One profession's node in the lookup tree: a name plus a list of SexScore
                /// entries, each of which holds score-range converters.
                /// </summary>
                public class Personal
                {
                    public Personal()
                    {
                        SexScores = new List<SexScore>();
                    }


                    public string Profession { get; set; }

                    public List<SexScore> SexScores { get; private set; }

                    /// <summary>
                    /// Returns the first SexScore whose Sex equals the argument exactly, or null. A
                    /// full lookup runs GetPersonal, then GetSexScore, then GetConverter, and each
                    /// step may return null.
                    /// </summary>
                    public SexScore GetSexScore(string sex)
                    {
                        foreach (var s in SexScores)
                        {
                            if (s.Sex.Equals(sex)) return s;
                        }

                        return null;
                    }

                    /// <summary>
                    /// Reads one profession's subtree, returning a new Personal even when no
                    /// matching elements appear inside it.
                    /// </summary>
                    internal static Personal ReadFromXml(XmlReader xmlReader)
                    {
                        var data = new Personal();
                        while (xmlReader.Read())
                        {
                            if (xmlReader.NodeType != XmlNodeType.Element) continue;

                            // The sub-reader's first element is the Personal element itself, which
                            // supplies the profession. Each Sex element below it is read through
                            // its own subtree.
                            if (xmlReader.LocalName.Equals("Personal"))
                            {
                                data.Profession = xmlReader.GetAttribute("profession");
                            }
                            else if (xmlReader.LocalName.Equals("Sex"))
                            {
                                data.SexScores.Add(SexScore.ReadFromXml(xmlReader.ReadSubtree()));
                            }
                        }

                        return data;
                    }
                    /// <summary>
                    /// Writes Profession as an attribute and nests one Sex element per SexScore, in
                    /// the layout ReadFromXml expects.
                    /// </summary>
                    internal void WriteToXml(XmlWriter xmlWriter)
                    {
                        xmlWriter.WriteStartElement("Personal");
                        xmlWriter.WriteAttributeString("profession", Profession);

                        foreach (var s in SexScores)
                        {
                            s.WriteToXml(xmlWriter);
                        }

                        xmlWriter.WriteEndElement();
                    }
                }

                public class SexScore
                {
                    public SexScore()
                    {
                        Converters = new List<StarndardScoreConverter>();
                    }


                    /// <summary>
                    /// Only code inside this class can set Sex, and it does so in ReadFromXml. A
                    /// SexScore created anywhere else keeps Sex null.
                    /// </summary>
                    public string Sex { get; private set; }

                    public List<StarndardScoreConverter> Converters { get; private set; }

                    /// <summary>
                    /// Returns the first converter whose inclusive MinScore to MaxScore range holds
                    /// the score. Overlapping ranges resolve to the earlier one in list order, and
                    /// a score in a gap returns null. With ranges 0-3 and 4-6, a score of 3 matches
                    /// the first, 4 matches the second, and 3.5 matches neither.
                    /// </summary>
                    public StarndardScoreConverter GetConverter(double score)
                    {
                        foreach (var c in Converters)
                        {
                            if (score >= c.MinScore && score <= c.MaxScore)
                            {
                                return c;
                            }
                        }

                        return null;
                    }


                    internal static SexScore ReadFromXml(XmlReader xmlReader)
                    {
                        var data = new SexScore();
                        while (xmlReader.Read())
                        {
                            if (xmlReader.NodeType != XmlNodeType.Element) continue;

                            if (xmlReader.LocalName.Equals("Sex"))
                            {
                                data.Sex = xmlReader.GetAttribute("sex");
                            }
                            else if (xmlReader.LocalName.Equals("Converter"))
                            {
                                data.Converters.Add(StarndardScoreConverter.ReadFromXml(xmlReader.ReadSubtree()));
                            }
                        }

                        return data;
                    }
                    /// <summary>
                    /// Mirrors ReadFromXml: a Sex element carrying the sex attribute, with one
                    /// Converter child per range.
                    /// </summary>
                    internal void WriteToXml(XmlWriter xmlWriter)
                    {
                        xmlWriter.WriteStartElement("Sex");
                        xmlWriter.WriteAttributeString("sex", Sex);

                        foreach (var c in Converters)
                        {
                            c.WriteToXml(xmlWriter);
                        }

                        xmlWriter.WriteEndElement();
                    }
                }

                /// <summary>
                /// One score range with inclusive bounds and the value that scores inside it
                /// convert to.
                /// </summary>
                public class StarndardScoreConverter
                {
                    public double MinScore { get; set; }
                    public double MaxScore { get; set; }
                    public double Value { get; set; }

                    internal static StarndardScoreConverter ReadFromXml(XmlReader xmlReader)
                    {
                        var data = new StarndardScoreConverter();
                        while (xmlReader.Read())
                        {
                            if (xmlReader.NodeType != XmlNodeType.Element) continue;

                            if (xmlReader.LocalName.Equals("Converter"))
                            {
                                int min;
                                // Bounds and value are parsed as integers. A fractional attribute
                                // such as MIN 2.5 fails TryParse and becomes 0, and an absent
                                // attribute also becomes 0, which can widen a range so that it
                                // starts at 0.
                                int.TryParse(xmlReader.GetAttribute("MIN"), out min);
                                int max;
                                int.TryParse(xmlReader.GetAttribute("MAX"), out max);
                                int value;
                                int.TryParse(xmlReader.GetAttribute("VALUE"), out value);
                                data.MinScore = min;
                                data.MaxScore = max;
                                data.Value = value;
                            }
                        }

                        return data;
                    }
                    internal void WriteToXml(XmlWriter xmlWriter)
                    {
                        xmlWriter.WriteStartElement("Converter");
                        // Written with no decimals, matching the integer parsing on read, so
                        // integer bounds and values come back unchanged.
                        xmlWriter.WriteAttributeString("MIN", MinScore.ToString("0"));
                        xmlWriter.WriteAttributeString("MAX", MaxScore.ToString("0"));
                        xmlWriter.WriteAttributeString("VALUE", Value.ToString("0"));
                        xmlWriter.WriteEndElement();
                    }
                }
            }

            /// <summary>
            /// Adds four string attributes to the base level. XmlReader.GetAttribute returns null
            /// for an absent attribute, so a level read without them keeps null in these
            /// properties.
            /// </summary>
            public class CattellLevel : Common.AssessmentInfo.LevelInfo
            {
                public string Category { get; set; }

                public string Title { get; set; }

                public string LevelType { get; set; }

                public string Profession { set; get; }

                protected override void OnReadExendAttributes(XmlReader xmlReader)
                {
                    Category = xmlReader.GetAttribute("Category");
                    Title = xmlReader.GetAttribute("Title");
                    LevelType = xmlReader.GetAttribute("Type");
                    Profession = xmlReader.GetAttribute("Profession");
                }

                /// <summary>
                /// Writes the same four attribute names the reader expects. The Type attribute
                /// carries LevelType, so renaming either side means changing both this method and
                /// the reader.
                /// </summary>
                protected override void OnWriteExendAttributes(XmlWriter xmlWriter)
                {
                    xmlWriter.WriteAttributeString("Category", Category);
                    xmlWriter.WriteAttributeString("Title", Title);
                    xmlWriter.WriteAttributeString("Type", LevelType);
                    xmlWriter.WriteAttributeString("Profession", Profession);
                }
            }
        }
        #endregion


        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            var cattellAssessment = new CattellAssessment();
            // Each call returns a new CattellAssessment that fills itself through its own
            // ReadFromXml, starting from wherever the reader currently stands.
            cattellAssessment.ReadFromXml(xmlReader);
            return cattellAssessment;
        }

        public override void ShowAssessmentEditor(Form mdiParent)
        {
            // Looks for an open MDI child whose title equals CategoryName. The title serves as the
            // key, so repeated calls bring the existing editor forward instead of opening another
            // one.
            foreach (var f in mdiParent.MdiChildren)
            {
                if (f.Text.Equals(CategoryName))
                {
                    f.Activate();
                    return;
                }
            }

            // The window's Text is set to CategoryName so that the search above finds it next
            // time. Giving it any other title would make every call open a new editor.
            var win = new EditAssessmentFactor {Text = CategoryName, MdiParent = mdiParent};
            win.Show();
        }

        public override Common.TestQuestion.ITestWindow TestWindow
        {
            // Each get builds a new answer window, so reading the property twice yields two
            // distinct windows.
            get { return new Symptom.Views.DefaultAnswer(); }
        }
    }
}

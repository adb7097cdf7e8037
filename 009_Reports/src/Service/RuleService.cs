/*
 * Holds two static values, UmPerPix and ScaleRate, which are shared process-wide, set together
 * only through SetRule, and read as zero until then.
 */
namespace Reports.Service
{
    public class RuleService
    {
        public static double UmPerPix { get; private set; }

        public static int ScaleRate { get; private set; }

        public static void SetRule(double umPerPix, int scaleRate)
        {
            UmPerPix = umPerPix;

            ScaleRate = scaleRate;
        }
    }
}

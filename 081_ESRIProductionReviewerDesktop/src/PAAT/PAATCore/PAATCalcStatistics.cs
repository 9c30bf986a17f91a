/*
 * Computes accuracy statistics over the rows of the current session's data table: residual mean,
 * RMSE, standard deviations, a three-sigma threshold, and absolute and relative circular (CE) and
 * linear (LE) error at a chosen confidence level. DoCalculations borrows the session data, runs
 * CalcStatistics, then the CE methods, then the LE methods only when Z is requested, and releases
 * the data again. Results stay in fields and are read through the read-only properties. Each step
 * filters rows with "active = 1" unless IncludeInactive is set. ConfidenceLevel and
 * CalculationMethod pick the scale factors, so set them before calling DoCalculations.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ESRI.Production.Reviewer.Desktop.PAAT.PAATData;

namespace ESRI.Production.Reviewer.Desktop.PAAT.PAATCore
{
    public class PAATCalcStatistics
    {
        private static readonly String NGAMethod = "NGA Standard";
        private static readonly String USGSMethod = "USGS Standard";
        public static readonly String[] CalcMethods = {NGAMethod, USGSMethod};
        /// <summary>
        /// Parallel to ConfidenceLevelScalar: entry i here pairs with entry i there, so 95 maps to
        /// 1.960. Both arrays must keep the same length and order, and the ratio dictionaries in
        /// the CE and LE methods are keyed by these same values.
        /// </summary>
        public static readonly Int32[] ConfidenceLevels = { 90, 95, 99 };
        private static readonly Double[] ConfidenceLevelScalar = { 1.645, 1.960, 2.576 };

        /// <summary>
        /// Result fields hold the outcome of the most recent DoCalculations and keep those values
        /// until the next run.
        /// </summary>
        private Double mResidualAvgInMeters;
        private Double mRMSEMeters;
        
        private Double mStdDevInMeters;
        private Double m3SigmaMeters;

        private Double mStdDevX;
        private Double mStdDevY;
        private Double mStdDevZ;

        private Double mRMSEX;
        private Double mRMSEY;
        private Double mRMSEZ;

        private Double mRelativeCE;
        private Double mAbsoluteCE;

        private Double mRelativeLE;
        private Double mAbsoluteLE;

        private Int32 mConfidenceLevel;
        /// <summary>
        /// Kept in step with mConfidenceLevel by the ConfidenceLevel setter and used as the default
        /// scale by the CE and LE methods.
        /// </summary>
        private Double mConfidenceLevelScale;
        private String mCalcMethod = "";

        private Boolean mbIncludeInactive;

        /// <summary>
        /// Non-null only while DoCalculations runs; the private Calc methods dereference it, so
        /// they can be called only from there.
        /// </summary>
        private PAATSessionData mSessionData;

        public PAATCalcStatistics()
        {
            mConfidenceLevel = ConfidenceLevels[0];
            mConfidenceLevelScale = ConfidenceLevelScalar[0];
            mCalcMethod = CalcMethods[0];
        }

        public Int32 ConfidenceLevel
        {
            get => mConfidenceLevel;
            set
            {
                // The reset to 0 means a value missing from ConfidenceLevels, such as 80, leaves
                // the scale below Double.Epsilon and reaches the throw below.
                mConfidenceLevelScale = 0;
                for (Int32 i = 0; i < ConfidenceLevels.Length; i++)
                {
                    if (ConfidenceLevels[i] == value)
                    {
                        mConfidenceLevelScale = ConfidenceLevelScalar[i];
                        break;
                    }
                }

                if (mConfidenceLevelScale < Double.Epsilon)
                    throw new ArgumentOutOfRangeException("The confidence level '" + value + "' is invalid");

                mConfidenceLevel = value;
            }
        }

        public String CalculationMethod
        {
            get => mCalcMethod;
            set
            {
                // Needs an exact match with an entry of CalcMethods (culture-sensitive CompareTo).
                // An unknown name is ignored and the previous method stays; a null value throws on
                // the CompareTo call.
                for (Int32 i = 0; i < CalcMethods.Length; i++)
                {
                    if (value.CompareTo(CalcMethods[i]) == 0)
                    {
                        mCalcMethod = value;
                        return;
                    }
                }
            }
        }

        public Double ResidualAvgInMeters => mResidualAvgInMeters;
        public Double RMSEMeters => mRMSEMeters;
        public Double RMSEXMeters => mRMSEX;
        public Double RMSEYMeters => mRMSEY;
        public Double RMSEZMeters => mRMSEZ;

        public Double StdDevInMeters => mStdDevInMeters;
        public Double StdDevXInMeters => mStdDevX;
        public Double StdDevYInMeters => mStdDevY;
        public Double StdDevZInMeters => mStdDevZ;

        public Double ThreeSigmaMeters => m3SigmaMeters;

        public Double RelativeLEMeters => mRelativeLE;

        public Double AbsoluteLEMeters => mAbsoluteLE;

        public Double RelativeCEMeters => mRelativeCE;

        public Double AbsoluteCEMeters => mAbsoluteCE;

        public Boolean IncludeInactive
        {
            get => mbIncludeInactive;
            set => mbIncludeInactive = value;
        }

        /// <summary>
        /// Reads the session directly rather than mSessionData and always counts active rows,
        /// whatever IncludeInactive says.
        /// </summary>
        public Int32 ActiveRowCount => PAATSession.CurrentSession.SessionData.SessionDataTable.Select("active = 1").Length;

        public Int32 TotalRowCount => PAATSession.CurrentSession.SessionData.SessionDataTable.Rows.Count;

        public void DoCalculations(Boolean calcZ)
        {
            mSessionData = PAATSession.CurrentSession.SessionData;

            CalcStatistics();

            // The CE and LE methods each select and compute their own rows and do not use
            // CalcStatistics' results, so they still run when CalcStatistics exits early.
            CalcAbsoluteCE(PAATSession.CurrentSession.ReferenceACE);
            CalcRelativeCE();

            // Zeroed here because the LE methods do not run when calcZ is false, and stale values
            // from an earlier run would otherwise remain.
            mAbsoluteLE = 0;
            mRelativeLE = 0;
            if (calcZ)
            {
                CalcAbsoluteLE(PAATSession.CurrentSession.ReferenceALE);
                CalcRelativeLE();
            }

            mSessionData = null;
        }

        public Boolean ResidualAboveSigma3(Double residualInMeters)
        {
            // The threshold is 0 before any run and when fewer than two rows were selected, so
            // nothing is flagged then. Example: mean 1.0 and standard deviation 0.5 give 2.5, so a
            // residual of 3.0 returns true.
            if (m3SigmaMeters > 0)
                return residualInMeters > m3SigmaMeters;
            return false;
        }

        private void CalcStatistics()
        {
            // Cleared first so that an empty selection leaves every statistic at 0.
            mResidualAvgInMeters = 0.0;
            mRMSEMeters = 0.0;

            mStdDevInMeters = 0.0;
            m3SigmaMeters = 0.0;

            mStdDevX = 0.0;
            mStdDevY = 0.0;
            mStdDevZ = 0.0;

            mRMSEX = 0.0;
            mRMSEY = 0.0;
            mRMSEZ = 0.0;

            // An empty filter expression selects every row.
            String sExpr = mbIncludeInactive ? "" : "active = 1";

            Int32 iTotalRows = (Int32)mSessionData.SessionDataTable.Compute("COUNT(id)", sExpr);
            if (iTotalRows == 0)
                return;

            mResidualAvgInMeters = (Double)mSessionData.SessionDataTable.Compute("Avg(MTotalResidual)", sExpr);

            Double dAvgSummationSqrInMeters = (Double)mSessionData.SessionDataTable.Compute("Avg(MTotalResidualSQ)", sExpr);
            mRMSEMeters = Math.Sqrt(dAvgSummationSqrInMeters);

            // Holds the mean square first; the square root is taken only above Double.Epsilon, so
            // a zero mean square stays 0.
            mRMSEX = (Double)mSessionData.SessionDataTable.Compute("Avg(MDeltaXSQ)", sExpr);
            if (mRMSEX > Double.Epsilon)
                mRMSEX = Math.Sqrt(mRMSEX);

            mRMSEY = (Double)mSessionData.SessionDataTable.Compute("Avg(MDeltaYSQ)", sExpr);
            if (mRMSEY > Double.Epsilon)
                mRMSEY = Math.Sqrt(mRMSEY);

            mRMSEZ = (Double)mSessionData.SessionDataTable.Compute("Avg(MDeltaZSQ)", sExpr);
            if (mRMSEZ > Double.Epsilon)
                mRMSEZ = Math.Sqrt(mRMSEZ);

            // The sample standard deviation divides by n - 1, so at least two rows are needed;
            // with one row the divisor would be zero.
            DataRow[] sRows = mSessionData.SessionDataTable.Select(sExpr);
            if (sRows.Length <= 1)
                return;

            Double dAverageDeltaX = (Double)mSessionData.SessionDataTable.Compute("Avg(MDeltaX)", sExpr);
            Double dAverageDeltaY = (Double)mSessionData.SessionDataTable.Compute("Avg(MDeltaY)", sExpr);
            Double dAverageDeltaZ = (Double)mSessionData.SessionDataTable.Compute("Avg(MDeltaZ)", sExpr);

            Double dSummationSqrDeltaX = 0.0;
            Double dSummationSqrDeltaY = 0.0;
            Double dSummationSqrDeltaZ = 0.0;
            Double dSummationSqrTotalResidual = 0.0;

            // Sums squared deviations from the means computed above. Example: MDeltaX values 1, 2,
            // 3 have mean 2 and sum 2, so 2 / (3 - 1) = 1 and the standard deviation is 1.
            for (Int32 i = 0; i < sRows.Length; i++)
            {
                Double val = (Double)sRows[i]["MDeltaX"];
                dSummationSqrDeltaX += (val - dAverageDeltaX) * (val - dAverageDeltaX);

                val = (Double)sRows[i]["MDeltaY"];
                dSummationSqrDeltaY += (val - dAverageDeltaY) * (val - dAverageDeltaY);

                val = (Double)sRows[i]["MDeltaZ"];
                dSummationSqrDeltaZ += (val - dAverageDeltaZ) * (val - dAverageDeltaZ);

                val = (Double)sRows[i]["MTotalResidual"];
                dSummationSqrTotalResidual +=
                    (val - mResidualAvgInMeters) * (val - mResidualAvgInMeters);
            }

            mStdDevX = Math.Sqrt(dSummationSqrDeltaX / (sRows.Length - 1));
            mStdDevY = Math.Sqrt(dSummationSqrDeltaY / (sRows.Length - 1));
            mStdDevZ = Math.Sqrt(dSummationSqrDeltaZ / (sRows.Length - 1));

            mStdDevInMeters = Math.Sqrt(dSummationSqrTotalResidual / (sRows.Length - 1));

            // Residuals above this mean-plus-three-deviations value are the ones
            // ResidualAboveSigma3 flags.
            m3SigmaMeters = mResidualAvgInMeters + (mStdDevInMeters * 3);
        }

        /// <summary>
        /// Runs only for the NGA method and otherwise leaves 0. It takes the MDeltaZ difference for
        /// every pair of rows, forms a sample standard deviation over those pair differences, and
        /// scales it by mConfidenceLevelScale.
        /// </summary>
        private void CalcRelativeLE()
        {
            mRelativeLE = 0;

            if (mCalcMethod.CompareTo(NGAMethod) != 0)
                return;

            String sExpr = mbIncludeInactive ? "" : "active = 1";

            DataRow[] sRows = mSessionData.SessionDataTable.Select(sExpr);
            // With two rows there is one pair and the divisor iTotalZSamples - 1 would be zero.
            if (sRows.Length < 3)
                return;

            Double dSummationSqrDeltaZ = 0;
            Double dAbsDelta = 0;
            for (Int32 i = 0; i < sRows.Length - 1; i++)
            {
                Double dDeltaZ1 = (Double)sRows[i]["MDeltaZ"];
                for (Int32 j = i + 1; j < sRows.Length; j++)
                {
                    Double dDeltaZ2 = (Double)sRows[j]["MDeltaZ"];
                    dAbsDelta = (dDeltaZ1 - dDeltaZ2) * (dDeltaZ1 - dDeltaZ2);
                    dSummationSqrDeltaZ += dAbsDelta;
                }

                // The sum only grows, so this can fire only after the first outer pass. A zero
                // there means row 0 equals every other row, so all pairs are zero and the result
                // stays 0.
                if (dSummationSqrDeltaZ <= Double.Epsilon)
                    return;
            }

            // Number of distinct pairs; for example 4 rows give 4 * 3 / 2 = 6.
            Int32 iTotalZSamples = (sRows.Length * (sRows.Length - 1)) / 2;

            Double dSigmaZ = Math.Sqrt(dSummationSqrDeltaZ / (iTotalZSamples - 1));

            mRelativeLE = dSigmaZ * mConfidenceLevelScale;
        }

        /// <summary>
        /// Computes the mean and sample standard deviation of MDeltaZ. It adds |mean| to scale
        /// times sigma, then combines that term in quadrature with the reference value.
        /// </summary>
        private void CalcAbsoluteLE(Double referenceLE)
        {
            mAbsoluteLE = 0;

            String sExpr = mbIncludeInactive ? "" : "active = 1";

            DataRow[] sRows = mSessionData.SessionDataTable.Select(sExpr);
            if (sRows.Length < 3)
                return;

            Double dSummationZ = 0;
            for (Int32 i = 0; i < sRows.Length; i++)
                dSummationZ += (Double)sRows[i]["MDeltaZ"];

            // The result stays 0 whenever the values sum to zero, including nonzero values that
            // cancel, such as 1, -1 and 0.
            if (Math.Abs(dSummationZ) <= Double.Epsilon)
                return;

            Double dMeanZ = dSummationZ / sRows.Length;

            dSummationZ = 0;
            for (Int32 i = 0; i < sRows.Length; i++)
            {
                Double val = (Double)sRows[i]["MDeltaZ"];
                dSummationZ += ((val - dMeanZ) * (val - dMeanZ));
            }

            Double dSigmaZ = Math.Sqrt(dSummationZ / (sRows.Length - 1));

            Double dScale = 0.0;
            if (mCalcMethod.CompareTo(NGAMethod) == 0)
            {
                Dictionary<Int32, Double> confidenceLevelRatios = new Dictionary<Int32, Double>();
                confidenceLevelRatios.Add(ConfidenceLevels[0], 1.2815);
                confidenceLevelRatios.Add(ConfidenceLevels[1], 1.645);
                confidenceLevelRatios.Add(ConfidenceLevels[2], 1.96);

                // Ratio of bias to spread. Above 1.4 a fixed value for the level is used.
                // Otherwise a cubic in the ratio is subtracted from mConfidenceLevelScale: at 95%
                // a ratio of 0 gives 1.960, and a ratio of 1 gives 1.960 - 0.999556 + 0.923237 -
                // 0.282533 = 1.601148.
                Double dRatio = dSigmaZ <= Double.Epsilon
                                    ? 0
                                    : Math.Abs(dMeanZ) / dSigmaZ;
                if (dRatio > 1.4)
                    dScale = confidenceLevelRatios[mConfidenceLevel];
                else
                {
                    dScale = (mConfidenceLevelScale - (0.999556 * dRatio) +
                              (0.923237 * dRatio * dRatio) -
                              (0.282533 * dRatio * dRatio * dRatio));
                }
            }
            else
                dScale = mConfidenceLevelScale;

            // Example: mean -0.2, sigma 0.5 and scale 1.96 give 0.2 + 0.98 = 1.18. With a
            // reference of 0.3 the result is sqrt(1.3924 + 0.09), about 1.2175.
            Double bracketTerm = Math.Abs(dMeanZ) + (dScale * dSigmaZ);

            mAbsoluteLE = Math.Sqrt((bracketTerm * bracketTerm) + (referenceLE * referenceLE));
        }

        /// <summary>
        /// Runs only for the NGA method. It takes pairwise MDeltaX and MDeltaY differences, forms a
        /// sample sigma for each axis over the n(n-1)/2 pairs, combines the two, and multiplies by
        /// a per-level ratio.
        /// </summary>
        private void CalcRelativeCE()
        {
            mRelativeCE = 0;

            if (mCalcMethod.CompareTo(NGAMethod) != 0)
                return;

            String sExpr = mbIncludeInactive ? "" : "active = 1";

            DataRow[] sRows = mSessionData.SessionDataTable.Select(sExpr);
            if (sRows.Length < 3)
                return;

            Double dSummationSqrX = 0;
            Double dSummationSqrY = 0;
            for (Int32 i = 0; i < sRows.Length - 1; i++)
            {
                Double dDeltaX1 = (Double)sRows[i]["MDeltaX"];
                Double dDeltaY1 = (Double)sRows[i]["MDeltaY"];

                for (Int32 j = i + 1; j < sRows.Length; j++)
                {
                    Double dDeltaX2 = (Double)sRows[j]["MDeltaX"];
                    Double dDeltaY2 = (Double)sRows[j]["MDeltaY"];

                    dSummationSqrX += (dDeltaX1 - dDeltaX2) * (dDeltaX1 - dDeltaX2);
                    dSummationSqrY += (dDeltaY1 - dDeltaY2) * (dDeltaY1 - dDeltaY2);
                }
            }

            Int32 iTotalSamples = (sRows.Length * (sRows.Length - 1)) / 2;

            Double dSigmaX = Math.Sqrt(dSummationSqrX / (iTotalSamples - 1));
            Double dSigmaY = Math.Sqrt(dSummationSqrY / (iTotalSamples - 1));

            Double dSigmaXY = Math.Sqrt((dSigmaX * dSigmaX) + (dSigmaY * dSigmaY));

            // The lookup cannot miss because the ConfidenceLevel setter only accepts values from
            // ConfidenceLevels, which are the keys here.
            Dictionary<Int32, Double> confidenceLevelRatios = new Dictionary<Int32, Double>();
            confidenceLevelRatios.Add(ConfidenceLevels[0], 2.146);
            confidenceLevelRatios.Add(ConfidenceLevels[1], 2.448);
            confidenceLevelRatios.Add(ConfidenceLevels[2], 3.035);

            mRelativeCE = dSigmaXY * confidenceLevelRatios[mConfidenceLevel];
        }

        /// <summary>
        /// Works on each row's horizontal magnitude rather than on X and Y separately. The mean and
        /// sample standard deviation of those magnitudes feed the same scale selection as
        /// CalcAbsoluteLE.
        /// </summary>
        private void CalcAbsoluteCE(Double referenceCE)
        {
            mAbsoluteCE = 0;

            String sExpr = mbIncludeInactive ? "" : "active = 1";

            DataRow[] sRows = mSessionData.SessionDataTable.Select(sExpr);
            if (sRows.Length < 3)
                return;

            List<Double> listMagXY = new List<Double>();
            Double dSummationXY = 0;
            for (Int32 i = 0; i < sRows.Length; i++)
            {
                Double dDeltaX = (Double)sRows[i]["MDeltaX"];
                Double dDeltaY = (Double)sRows[i]["MDeltaY"];
                // Example: a delta X of 3 and a delta Y of 4 give a magnitude of 5.
                Double dMagXY = Math.Sqrt((dDeltaX * dDeltaX) + (dDeltaY * dDeltaY));

                listMagXY.Add(dMagXY);

                dSummationXY += dMagXY;
            }

            Double dMeanXY = dSummationXY / sRows.Length;

            dSummationXY = 0;
            foreach (Double val in listMagXY)
                dSummationXY += ((val - dMeanXY) * (val - dMeanXY));

            Double dSigmaXY = Math.Sqrt(dSummationXY / (listMagXY.Count - 1));

            Double dScale = 0.0;
            if (mCalcMethod.CompareTo(NGAMethod) == 0)
            {
                Dictionary<Int32, Double> confidenceLevelRatios = new Dictionary<Int32, Double>();
                confidenceLevelRatios.Add(ConfidenceLevels[0], 1.2815);
                confidenceLevelRatios.Add(ConfidenceLevels[1], 1.645);
                confidenceLevelRatios.Add(ConfidenceLevels[2], 1.96);

                // No Math.Abs is needed here because magnitudes are never negative, so the mean is
                // not negative either.
                Double dRatio = dSigmaXY <= Double.Epsilon
                                    ? 0
                                    : dMeanXY / dSigmaXY;
                if (dRatio > 1.4)
                    dScale = confidenceLevelRatios[mConfidenceLevel];
                else
                {
                    dScale = (mConfidenceLevelScale - (0.999556 * dRatio) +
                              (0.923237 * dRatio * dRatio) -
                              (0.282533 * dRatio * dRatio * dRatio));
                }
            }
            else
                dScale = mConfidenceLevelScale;

            // Same bracket as the LE case. It is combined in quadrature with the reference CE
            // passed in from the session.
            Double bracketTerm = dMeanXY + (dScale * dSigmaXY);
            
            mAbsoluteCE = Math.Sqrt((bracketTerm * bracketTerm) + (referenceCE * referenceCE));
        }
    }
}

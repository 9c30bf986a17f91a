/*
 * Computes positional accuracy statistics over the checkpoint rows of the current session's data
 * table. The statistics are mean residual, RMSE, standard deviations, a 3-sigma threshold, and
 * horizontal (CE) and vertical (LE) accuracy at a chosen confidence level. Callers set
 * ConfidenceLevel, CalculationMethod and IncludeInactive, then call DoCalculations. DoCalculations
 * binds the session data, runs the private calculation methods, and exposes the results through
 * read-only properties. IncludeInactive decides whether each calculation uses every row or only
 * rows where active = 1. The NGA method adds relative CE/LE and a residual-dependent width factor,
 * while the USGS method uses the plain confidence scalar.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Reviewer.Desktop.PAAT.PAATData;

namespace ESRI.Reviewer.Desktop.PAAT.PAATCore
{
    public class PAATCalcStatistics
    {
        /// <summary>
        /// Results of the last DoCalculations run, in meters. They stay 0.0 until a run sets them,
        /// and every run resets them before recomputing.
        /// </summary>
        private double mResidualAvgInMeters = 0.0;
        private double mRMSEMeters = 0.0;
        private double mStdDevInMeters = 0.0;
        private double m3SigmaMeters = 0.0;
        private double mStdDevX = 0.0;
        private double mStdDevY = 0.0;
        private double mStdDevZ = 0.0;
        private double mRMSEX = 0.0;
        private double mRMSEY = 0.0;
        private double mRMSEZ = 0.0;

        /// <summary>
        /// Relative values are set only under the NGA method. LE values are set only when
        /// DoCalculations is asked for Z; otherwise they are 0.0.
        /// </summary>
        private double mRelativeCE = 0.0;
        private double mAbsoluteCE = 0.0;
        private double mRelativeLE = 0.0;
        private double mAbsoluteLE = 0.0;

        /// <summary>
        /// Always one of CalcMethods, because the CalculationMethod setter ignores any other value.
        /// </summary>
        private string mCalcMethod = "";
        private static readonly string NGAMethod = "NGA Standard";
        private static readonly string USGSMethod = "USGS Standard";
        public static readonly string[] CalcMethods = { NGAMethod, USGSMethod};

        
        /// <summary>
        /// Parallel to ConfidenceLevelScalar by index: 90 maps to 1.645, 95 to 1.96 and 99 to
        /// 2.576. The CE/LE factor dictionaries are also keyed by these values.
        /// </summary>
        public static readonly int[] ConfidenceLevels = { 90, 95, 99 };
        /// <summary>
        /// Always one of ConfidenceLevels (set by the constructor or the validating setter), so the
        /// dictionary lookups in the CE/LE methods always find their key.
        /// </summary>
        private int mConfidenceLevel = 0;
        private double mConfidenceLevelScale = 0.0;
        private static readonly double[] ConfidenceLevelScalar = { 1.645, 1.96, 2.576 };    // See Table 7-3-2 from Geospatial Positioning Accuracy Standards, FGDC-STD-007.3-1998, Rev: September 2003.

        /// <summary>
        /// When true, the filter is an empty string and every row is used; otherwise only rows
        /// matching "active = 1" are used.
        /// </summary>
        private bool mbIncludeInactive = false;

        /// <summary>
        /// Non-null only while DoCalculations runs. Every private Calc method dereferences it, so
        /// they must only be called from there.
        /// </summary>
        private PAATSessionData mSessionData = null;


        /// <summary>
        /// Defaults to the first entry of each table: 90 percent, scalar 1.645, NGA Standard.
        /// </summary>
        public PAATCalcStatistics()
        {
            mConfidenceLevel = ConfidenceLevels[0];
            mConfidenceLevelScale = ConfidenceLevelScalar[0];
            mCalcMethod = CalcMethods[0];
        }

        #region "Properties"

        public int ConfidenceLevel
        {
            get { return mConfidenceLevel; }
            set {
                // Starts at zero so that a value not found in ConfidenceLevels leaves the scale at
                // zero. Every table scalar is positive, so the epsilon test below detects "no
                // match".
                mConfidenceLevelScale = 0.0;

                for (int i = 0; i < ConfidenceLevels.Length; i++ )
                {
                    if (ConfidenceLevels[i] == value)
                    {
                        mConfidenceLevelScale = ConfidenceLevelScalar[i];
                        break;
                    }
                }

                if (mConfidenceLevelScale < Double.Epsilon)
                    throw new ArgumentOutOfRangeException("The confidence level '" + value.ToString() + "' is invalid");

                // Reached only after a match, so an invalid value throws and the stored level is
                // not changed.
                mConfidenceLevel = value; 
            }
        }

        public string CalculationMethod
        {
            get { return mCalcMethod; }
            set
            {
                //
                // only accept updates from this array
                //
                for (int i = 0; i < CalcMethods.Length; i++)
                {
                    // Values not listed in CalcMethods are ignored without error, and the previous
                    // method is kept. A null value throws NullReferenceException at CompareTo.
                    if (value.CompareTo(CalcMethods[i]) == 0)
                    {
                        mCalcMethod = value;
                        break;
                    }
                }
            }
        }
        
        public double ResidualAvgInMeters
        {
            get { return mResidualAvgInMeters; }
        }

        public double RMSEMeters
        {
            get { return mRMSEMeters; }
        }

        public double RMSEXMeters
        {
            get { return mRMSEX; }
        }

        public double RMSEYMeters
        {
            get { return mRMSEY; }
        }

        public double RMSEZMeters
        {
            get { return mRMSEZ; }
        }

        public double StdDevInMeters
        {
            get { return mStdDevInMeters; }
        }

        public double StdDevXInMeters
        {
            get { return mStdDevX; }
        }

        public double StdDevYInMeters
        {
            get { return mStdDevY; }
        }

        public double StdDevZInMeters
        {
            get { return mStdDevZ; }
        }

        public double ThreeSigmaMeters 
        {
            get { return m3SigmaMeters; }
        }

        public double RelativeLEMeters
        {
            get { return mRelativeLE; }
        }

        public double AbsoluteLEMeters
        {
            get { return mAbsoluteLE; }
        }

        public double RelativeCEMeters
        {
            get { return mRelativeCE; }
        }

        public double AbsoluteCEMeters
        {
            get { return mAbsoluteCE; }
        }

        public bool IncludeInactive
        {
            get { return mbIncludeInactive; }
            set { mbIncludeInactive = value; }
        }
 
        /// <summary>
        /// Reads the current session's table directly. It ignores IncludeInactive and does not need
        /// DoCalculations to have run.
        /// </summary>
        public int ActiveRowCount
        {
            //
            // This is a member function because we need to connect to the session datatable
            //
            get
            {
                return PAATSession.CurrentSession.SessionData.SessionDataTable.Select("active = 1").Length;
            }
        }

        /// <summary>
        /// Counts every row, inactive ones included.
        /// </summary>
        public int TotalRowCount
        {
            get
            {
                return PAATSession.CurrentSession.SessionData.SessionDataTable.Rows.Count;
            }
        }

        #endregion


        #region "Methods"

        /// <summary>
        /// Runs the calculations in a fixed order: base statistics, absolute CE, relative CE, then
        /// the LE pair only when calcZ is true. Each step reads the same session table through
        /// mSessionData but none reads another step's results.
        /// </summary>
        public void DoCalculations(bool calcZ)
        {

            // Must be set first, because every Calc method below reads mSessionData.
            mSessionData = PAATSession.CurrentSession.SessionData;


            CalcStatistics();

            // CE is always computed. The absolute value uses the session's reference ACE, combined
            // in quadrature inside CalcAbsoluteCE.
            CalcAbsoluteCE(PAATSession.CurrentSession.ReferenceACE);           
            CalcRelativeCE();

            //
            // Default LE values if not requested
            //
            mAbsoluteLE = 0.0;
            mRelativeLE = 0.0;

            // LE was just zeroed, so a run with calcZ false does not keep LE values from an
            // earlier run with calcZ true.
            if (calcZ)
            {
                CalcAbsoluteLE(PAATSession.CurrentSession.ReferenceALE);
                CalcRelativeLE();
            }

            // Cleared so the next run binds whatever session is current at that time.
            mSessionData = null;
        }

        /// <summary>
        /// Returns false while the threshold is zero, which happens before any run or with fewer
        /// than two rows. For example, with a threshold of 5.0, a residual of 5.1 returns true and
        /// 5.0 returns false.
        /// </summary>
        public bool ResidualAboveSigma3(double residualInMeters)
        {
            return ((residualInMeters > m3SigmaMeters) && (m3SigmaMeters > 0.0));
        }

        #endregion


        #region "Calculation Functions"

        /// <summary>
        /// Fills the mean residual, 3D and per-axis RMSE, and per-axis and 3D sample standard
        /// deviations. It uses column aggregates from DataTable.Compute plus one pass over the
        /// filtered rows.
        /// </summary>
        private void CalcStatistics()
        {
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
            
            // An empty filter string applies no filter in Compute and Select, so every row is
            // included.
            string whereClause = (mbIncludeInactive ? "" : "active = 1");

            try
            {
                // Stops before any Avg aggregate when no rows match, leaving every statistic at
                // zero.
                int count = (int)mSessionData.SessionDataTable.Compute("COUNT(id)", whereClause);
                if (count == 0)
                    return;
                 
                // RMSE is the square root of the mean of the per-row squared total residuals.
                mResidualAvgInMeters = (double)mSessionData.SessionDataTable.Compute("Avg(MTotalResidual)", whereClause);
                double average3dSq = (double)mSessionData.SessionDataTable.Compute("Avg(MTotalResidualSQ)", whereClause);

                //
                // Corps of Engineers Manual.  "Accuracy Assessment of Digital Elevation Models", EM 1110-2-1000, March 30, 2002, pp 7-27
                //
                mRMSEMeters = Math.Sqrt(average3dSq); 


                //
                // Also, restrict x,y, z calcs to mbIncludeInactive
                //   
                // Calculate the individual x, y, and z data for ease of use when we switch over to those calcs
                //
                mRMSEX = (double)mSessionData.SessionDataTable.Compute("Avg(MDeltaXSQ)", whereClause);
                // The square root is taken only above epsilon, so a zero mean stays exactly zero.
                if (mRMSEX > Double.Epsilon)
                    mRMSEX = Math.Sqrt(mRMSEX);

                mRMSEY = (double)mSessionData.SessionDataTable.Compute("Avg(MDeltaYSQ)", whereClause);
                if (mRMSEY > Double.Epsilon)
                    mRMSEY = Math.Sqrt(mRMSEY);

                mRMSEZ = (double)mSessionData.SessionDataTable.Compute("Avg(MDeltaZSQ)", whereClause);
                if (mRMSEZ > Double.Epsilon)
                    mRMSEZ = Math.Sqrt(mRMSEZ);

                //
                // Standard deviation x, y, z and 3D
                //
                DataRow[] rows = mSessionData.SessionDataTable.Select(whereClause);
                // Sample standard deviation divides by n - 1. With zero or one row, the standard
                // deviations and 3-sigma therefore stay zero, while the RMSE values above are
                // kept.
                if( rows.Length <= 1)
                    return;

                double averageX = (double)mSessionData.SessionDataTable.Compute("Avg(MDeltaX)", whereClause);
                double averageY = (double)mSessionData.SessionDataTable.Compute("Avg(MDeltaY)", whereClause);
                double averageZ = (double)mSessionData.SessionDataTable.Compute("Avg(MDeltaZ)", whereClause);

                double sumXMinusMuSq = 0.0;
                double sumYMinusMuSq = 0.0;
                double sumZMinusMuSq = 0.0;
                double sum3dMinusMuSq = 0.0;

                // Accumulates the squared deviation of each axis delta from its column mean, and
                // of the total residual from the mean residual.
                for (int i = 0; i < rows.Length; i++)
                {
                    double x = (double)rows[i]["MDeltaX"];
                    double y = (double)rows[i]["MDeltaY"];
                    double z = (double)rows[i]["MDeltaZ"];
                    double r = (double)rows[i]["MTotalResidual"];
                    sumXMinusMuSq += (x - averageX) * (x - averageX);
                    sumYMinusMuSq += (y - averageY) * (y - averageY);
                    sumZMinusMuSq += (z - averageZ) * (z - averageZ);
                    sum3dMinusMuSq += (r - mResidualAvgInMeters) * (r - mResidualAvgInMeters);
                }

                mStdDevX = Math.Sqrt(sumXMinusMuSq / (rows.Length - 1));
                mStdDevY = Math.Sqrt(sumYMinusMuSq / (rows.Length - 1));
                mStdDevZ = Math.Sqrt(sumZMinusMuSq / (rows.Length - 1));
                mStdDevInMeters = Math.Sqrt(sum3dMinusMuSq / (rows.Length - 1)); 
                // Mean plus three standard deviations. Residuals 1, 2 and 3 give mean 2, squared
                // deviations 1 + 0 + 1 = 2, 2 / 2 = 1, standard deviation 1, and a threshold of 2
                // + 3 * 1 = 5.
                m3SigmaMeters = mResidualAvgInMeters + (mStdDevInMeters * 3.0);

            }
            finally
            {
            }
        }


        /// <summary>
        /// Relative vertical error for the NGA method only. It takes the mean squared difference of
        /// Z deltas over every pair of rows and scales it by the confidence scalar.
        /// </summary>
        private void CalcRelativeLE()
        {
            mRelativeLE = 0.0;

            if (mCalcMethod.CompareTo(NGAMethod) != 0)
                return;

            string whereClause = (mbIncludeInactive ? "" : "active = 1");

            DataRow[] rows = mSessionData.SessionDataTable.Select(whereClause);
            // Needs at least three rows so the divisor (pairs - 1) is at least 2. With two rows
            // there is one pair and the divisor would be zero.
            if (rows.Length < 3)
                return;

            double sumOfSingleSquaresZ = 0.0;
            double totalDifferencesSq = 0.0;


            // Visits each unordered pair i < j once; four rows give six pairs.
            for (int i = 0; i < (rows.Length - 1); i++)
            {
                double zi = (double)rows[i]["MDeltaZ"];

                for (int j = (i + 1); j < rows.Length; j++)
                {
                    double zj = (double)rows[j]["MDeltaZ"];
                    // Holds one pair's squared difference, not a running sum.
                    sumOfSingleSquaresZ = (zi - zj) * (zi - zj);
                    totalDifferencesSq += sumOfSingleSquaresZ;
                }

                // If the running total is still zero after a row's pairs, relative LE stays zero.
                if (totalDifferencesSq <= Double.Epsilon)
                    return;

            }

            //
            // Should be the same as (((n*(n - 1)) / 2) * 2)
            //     (with n the number of checkpoints)
            //
            int totalCombosSq = ( (rows.Length * (rows.Length - 1)) / 2 ); 

            // With 5 rows the count is (5 * 4) / 2 = 10 and the divisor is 9.
            double rmsez = Math.Sqrt(totalDifferencesSq / (totalCombosSq - 1));
            
            // At 90 percent, a pairwise RMSE of 0.5 gives 0.5 * 1.645 = 0.8225.
            mRelativeLE = rmsez * mConfidenceLevelScale;

        }


        /// <summary>
        /// Absolute vertical error: the mean Z delta plus a width factor times the sample standard
        /// deviation of Z, combined in quadrature with referenceLE.
        /// </summary>
        private void CalcAbsoluteLE(double referenceLE)
        {
            mAbsoluteLE = 0.0;

            string whereClause = (mbIncludeInactive ? "" : "active = 1");

            DataRow[] rows = mSessionData.SessionDataTable.Select(whereClause);
            if (rows.Length < 3)
                return;

            double sum = 0.0;
            for (int i = 0; i < rows.Length; i++)
            {
                sum += (double)rows[i]["MDeltaZ"];
            }

            // Returns with zero absolute LE when the summed Z deltas are zero.
            if (Math.Abs(sum) <= Double.Epsilon)
                return;

            // average
            double zMear = sum / rows.Length;

            // Second pass: sum of squared deviations from the mean, divided by n - 1 below for a
            // sample standard deviation.
            sum = 0.0;
            for (int i = 0; i < rows.Length; i++)
            {
                double zResi = (double)rows[i]["MDeltaZ"];
                sum += (zResi - zMear) * (zResi - zMear);
            }
            // stan. deviation
            double zResidualSigma = Math.Sqrt(sum / (rows.Length - 1));

            double widthFactor = 0.0;
            if (mCalcMethod.CompareTo(NGAMethod) == 0)
            {
                // Per FGDC-STD-007.3-1998, Table 7-3-2, page 7-3, we need to look up a scale factor based on the confidence level
                Dictionary<int, double> confidenceLevelToFactorMapping = new Dictionary<int, double>();
                // Keys come from ConfidenceLevels, so mConfidenceLevel always matches one of them.
                confidenceLevelToFactorMapping.Add(ConfidenceLevels[0], 1.2815);        // 90% confidence value
                confidenceLevelToFactorMapping.Add(ConfidenceLevels[1], 1.645);         // 95% confidence value
                confidenceLevelToFactorMapping.Add(ConfidenceLevels[2], 1.96);          // 99% confidence value

                // Avoid div by zero
                double r = zResidualSigma <= Double.Epsilon ? 0.0 : Math.Abs(zMear) / zResidualSigma;  // See Table 7-3-2 page 2 of FGDC-STD-007.3-1998.

                // When the ratio is above 1.4, the tabled factor is used; otherwise a cubic in r
                // adjusts the confidence scalar. At 90 percent, r = 0 gives 1.645 and r = 1 gives
                // 1.645 - 0.999556 + 0.923237 - 0.282533 = 1.286148.
                if (r > 1.4)
                {
                    widthFactor = confidenceLevelToFactorMapping[mConfidenceLevel];
                }
                else
                {
                    widthFactor = mConfidenceLevelScale - 0.999556 * r + 0.923237 * r * r - 0.282533 * r * r * r;
                }
            }
            else //USGS
            {
                // USGS uses the confidence scalar directly, for example 1.645 at 90 percent.
                widthFactor = mConfidenceLevelScale;
            }

            // Uses the absolute value of the mean so that a negative bias widens the bound rather
            // than shrinking it.
            double zAbsoluteCE = (Math.Abs(zMear) + widthFactor * zResidualSigma);

            // Root-sum-square with the reference value: 3 and 4 give 5.
            mAbsoluteLE = Math.Sqrt((zAbsoluteCE * zAbsoluteCE) + (referenceLE * referenceLE));
        }


        /// <summary>
        /// Relative horizontal error for the NGA method only. It uses pairwise squared differences
        /// of X and Y deltas to get per-axis RMSE, combines them into a radial RMSE, and scales
        /// that by a tabled factor.
        /// </summary>
        private void CalcRelativeCE()
        {
            mRelativeCE = 0.0;

            if (mCalcMethod.CompareTo(NGAMethod) != 0)
                return;

            string whereClause = (mbIncludeInactive ? "" : "active = 1");

            DataRow[] rows = mSessionData.SessionDataTable.Select(whereClause);
            if (rows.Length < 3)
                return;

            double sumOfSingleSquaresX = 0.0;
            double sumOfSingleSquaresY = 0.0;
            double totalDifferencesSqX = 0.0;
            double totalDifferencesSqY = 0.0;


            // Same pairing as CalcRelativeLE, but with no early return when the differences are
            // zero.
            for (int i = 0; i < (rows.Length - 1); i++)
            {
                double xi = (double)rows[i]["MDeltaX"];
                double yi = (double)rows[i]["MDeltaY"];

                for (int j = (i + 1); j < rows.Length; j++)
                {
                    double xj = (double)rows[j]["MDeltaX"];
                    double yj = (double)rows[j]["MDeltaY"];
                    sumOfSingleSquaresX = (xi - xj) * (xi - xj);
                    sumOfSingleSquaresY = (yi - yj) * (yi - yj);
                    totalDifferencesSqX += sumOfSingleSquaresX;
                    totalDifferencesSqY += sumOfSingleSquaresY;
                }
            }

            //
            // Should be the same as (((n*(n - 1)) / 2) * 2)
            //     (with n the number of checkpoints)
            //
            int totalCombosSq = ((rows.Length * (rows.Length - 1)) / 2);

            // Divides by pairs - 1; three rows give three pairs and a divisor of 2.
            double rmsex = Math.Sqrt(totalDifferencesSqX / (totalCombosSq - 1));
            double rmsey = Math.Sqrt(totalDifferencesSqY / (totalCombosSq - 1));

            //
            // RMS(X) and RMSE(Y) are assumed to be twice the estimate of the true value if the resursive sum of squares method is used instead of *doubling* the sample size.
            //		FGDC-STD-007.3-1998, p 7-4.
            //

            // FGDC-STD-007.3-1998, Equation 7-3-1.
            double rmseR = Math.Sqrt((rmsex * rmsex) + (rmsey * rmsey));

            //
            // Per FGDC-STD-007.3-1998, Table 7-3-3, page 7-4, we need to look up a scale factor based on only the confidence level (since there's no variability in EMAS)
            // FGDC-STD-007.3-1998, Table 7-3-3.
            Dictionary<int, double> confidenceLevelToFactorMapping = new Dictionary<int, double>();
            // Separate factor table keyed by ConfidenceLevels. For example, per-axis values of 3
            // and 4 give a radial value of 5, which at 90 percent becomes 5 * 2.146 = 10.73.
            confidenceLevelToFactorMapping.Add(ConfidenceLevels[0], 2.146);        // 90% confidence value
            confidenceLevelToFactorMapping.Add(ConfidenceLevels[1], 2.448);         // 95% confidence value
            confidenceLevelToFactorMapping.Add(ConfidenceLevels[2], 3.035);          // 99% confidence value

            // FGDC-STD-007.3-1998, Equation 7-3-2.
            mRelativeCE = rmseR * confidenceLevelToFactorMapping[mConfidenceLevel];

        }

        /// <summary>
        /// Absolute horizontal error: the mean horizontal residual plus a width factor times its
        /// sample standard deviation, combined in quadrature with referenceCE. Deltas (3,4), (0,0)
        /// and (6,8) give residuals 5, 0 and 10, mean 5, and sigma sqrt(50 / 2) = 5. That makes r =
        /// 1, so at 90 percent under NGA the factor is about 1.286 and the bound is about 5 + 6.43
        /// = 11.43.
        /// </summary>
        private void CalcAbsoluteCE(double referenceCE)
        {
            mAbsoluteCE = 0.0;

            string whereClause = (mbIncludeInactive ? "" : "active = 1");

            DataRow[] rows = mSessionData.SessionDataTable.Select(whereClause);
            if (rows.Length < 3)
                return;

            // Calculate the horizontal residuals
            List<double> horizontalResiduals = new List<double>();
            double sum = 0.0;
            for (int i = 0; i < rows.Length; i++)
            {
                double x = (double)rows[i]["MDeltaX"];
                double y = (double)rows[i]["MDeltaY"];
                // Holds the horizontal distance sqrt(x² + y²), not a square.
                double sqrResidual = Math.Sqrt(x*x + y*y);
                horizontalResiduals.Add(sqrResidual);

                sum += sqrResidual;
            }

            // average
            double average = sum / rows.Length; 

            // sum((Di - Dave)^2)
            sum = 0.0;
            foreach (double hres in horizontalResiduals)
            {
                sum += (hres - average) * (hres - average);
            }

            // The list has one entry per row and at least three rows pass the guard, so the
            // divisor is at least 2.
            double residualSigma = Math.Sqrt(sum / (horizontalResiduals.Count - 1)); 

            double widthFactor = 0.0;
            if (mCalcMethod.CompareTo(NGAMethod) == 0)
            {
                // Per FGDC-STD-007.3-1998, Table 7-3-2, page 7-3, we need to look up a scale factor based on the confidence level
                Dictionary<int, double> confidenceLevelToFactorMapping = new Dictionary<int, double>();
                confidenceLevelToFactorMapping.Add(ConfidenceLevels[0], 1.2815);        // 90% confidence value
                confidenceLevelToFactorMapping.Add(ConfidenceLevels[1], 1.645);         // 95% confidence value
                confidenceLevelToFactorMapping.Add(ConfidenceLevels[2], 1.96);          // 99% confidence value

                // Avoid div by zero
                double r = residualSigma <= Double.Epsilon ? 0.0 : average / residualSigma;  // See Table 7-3-2 page 2 of FGDC-STD-007.3-1998.

                // The mean distance is never negative, so no absolute value is needed here. The
                // same 1.4 cutoff and cubic as in CalcAbsoluteLE apply.
                if (r > 1.4)
                {
                    widthFactor = confidenceLevelToFactorMapping[mConfidenceLevel];
                }
                else
                {
                    widthFactor = mConfidenceLevelScale - 0.999556 * r + 0.923237 * r * r - 0.282533 * r * r * r;
                }
            }
            else //USGS
            {
                // USGS uses the plain confidence scalar.
                widthFactor = mConfidenceLevelScale;
            }

            // If every residual is zero, both the mean and sigma are zero, so the final result
            // reduces to the magnitude of referenceCE.
            double absoluteCE = average + (widthFactor * residualSigma);

            // FGDC-STD-007.3-1998, Equation 7-3-5.
            mAbsoluteCE = Math.Sqrt((absoluteCE * absoluteCE) + (referenceCE*referenceCE)); 
        }
        #endregion
    }
}

/*
 * Carries the same two values as pltsAreaOfInterestComparisonType, so a cast between the two keeps
 * each meaning.
 */
namespace ESRI.PLTS.Framework.COM {
    public enum pltsAreaOfInterstComparisonType {
        
        // Fields
        pltsAOICTEqual = 1,
        pltsAOICTIdentical = 0,
    }
}

 /*
  * Wraps a native trace condition that compares a utility category using an operator of type
  * CoreUtilityCategoryComparisonOperator. It can be built either from an existing category wrapper
  * or from a category name string, and in both cases the native object is created first and its
  * handle stored. The category and operator are read back from native code on each access.
  * Construction failures dispose the partly built wrapper before the error is handed to
  * Interop.CheckError.
  */
 using System;
using System.ComponentModel;
using System.Runtime;
using System.Runtime.InteropServices;

#nullable enable

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreUtilityCategoryComparison : CoreUtilityTraceConditionalExpression
    {
        /// <summary>
        /// The operator enum is passed by value as its underlying integer, so its values must line
        /// up with the native enumeration.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_UtilityCategoryComparison_createWithCategory")]
        private static unsafe extern nint CoreRT_UtilityCategoryComparison_createWithCategory(nint category, CoreUtilityCategoryComparisonOperator comparisonOperator, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_UtilityCategoryComparison_getCategory")]
        private static unsafe extern nint CoreRT_UtilityCategoryComparison_getCategory(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_UtilityCategoryComparison_getComparisonOperator")]
        private static unsafe extern CoreUtilityCategoryComparisonOperator CoreRT_UtilityCategoryComparison_getComparisonOperator(nint thisHandle, nint* outErrorHandle);
        
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_UtilityCategoryComparison_createWithCategoryName")]
        internal static unsafe extern nint CoreRT_UtilityCategoryComparison_createWithCategoryName_Native([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __categoryName_native, CoreUtilityCategoryComparisonOperator __comparisonOperator_native, nint* __outErrorHandle_native);
        
        private CoreUtilityCategoryComparison(nint handle) : base(handle)
        {
        }

        /// <summary>
        /// A zero handle gives null; any nonzero handle produces a new wrapper object.
        /// </summary>
        internal static CoreUtilityCategoryComparison? PrivateCreateFromHandle(nint handle)
        {
            CoreUtilityCategoryComparison? result = null;
            if (handle != IntPtr.Zero)
            {
                result = new CoreUtilityCategoryComparison(handle);
            }
            return result;
        }

        internal static CoreUtilityCategoryComparison PrivateCreateFromHandleInternal_CoreUtilityCategoryComparison(nint handle)
        {
            return new CoreUtilityCategoryComparison(handle);
        }
        
        /// <summary>
        /// Builds from an existing category wrapper, which GC.KeepAlive holds reachable until
        /// native create has returned. On failure, the returned handle is stored and then released
        /// by Dispose before CheckError sees the error.
        /// </summary>
        public unsafe CoreUtilityCategoryComparison(CoreUtilityCategory category, CoreUtilityCategoryComparisonOperator comparisonOperator)
            : this(IntPtr.Zero)
        {
            nint category_native = (nint)category;
            
            nint __errorInfoHandle = IntPtr.Zero;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityCategoryComparison_createWithCategory", IntPtr.Zero);
            nint __result = CoreRT_UtilityCategoryComparison_createWithCategory(category_native, comparisonOperator, &__errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, __result, __errorInfoHandle);
            GC.KeepAlive(category);
            SetHandle(__result);
            if (__errorInfoHandle != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(__errorInfoHandle, true);
        }
        
        /// <summary>
        /// In the name variant, categoryName goes through Interop.PassStringToCore and is marshaled
        /// as UTF-8. No KeepAlive is needed because no wrapper object is passed to native code.
        /// </summary>
        public unsafe CoreUtilityCategoryComparison(string? categoryName, CoreUtilityCategoryComparisonOperator comparisonOperator)
            : this(IntPtr.Zero)
        {
            nint __errorInfoHandle = IntPtr.Zero;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityCategoryComparison_createWithCategoryName", IntPtr.Zero);
            nint __result = CoreRT_UtilityCategoryComparison_createWithCategoryName_Native(Interop.PassStringToCore(categoryName), comparisonOperator, &__errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, __result, __errorInfoHandle);
            SetHandle(__result);
            if (__errorInfoHandle != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(__errorInfoHandle, true);
        }
        
        /// <summary>
        /// Each read wraps the returned handle in a new CoreUtilityCategory, so two reads give
        /// distinct objects and reference equality between them does not hold.
        /// </summary>
        public unsafe CoreUtilityCategory Category
        {
            get
            {
                nint __errorInfoHandle = IntPtr.Zero;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityCategoryComparison_getCategory", Handle);
                nint __result = CoreRT_UtilityCategoryComparison_getCategory(this, &__errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, __result, __errorInfoHandle);
                CoreUtilityCategory? __returnValue = CoreUtilityCategory.PrivateCreateFromHandle(__result);
                GC.KeepAlive(this);
                Interop.CheckError(__errorInfoHandle, true);
                // A zero handle from native code yields null here, and the ! passes it on to the
                // caller without a check.
                return __returnValue!;
            }
        }
        
        /// <summary>
        /// Returned exactly as native code reports it, with no managed validation of the enum
        /// value.
        /// </summary>
        public unsafe CoreUtilityCategoryComparisonOperator ComparisonOperator
        {
            get
            {
                nint __errorInfoHandle = IntPtr.Zero;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityCategoryComparison_getComparisonOperator", Handle);
                CoreUtilityCategoryComparisonOperator __result = CoreRT_UtilityCategoryComparison_getComparisonOperator(this, &__errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle);
                CoreUtilityCategoryComparisonOperator __returnValue = __result;
                GC.KeepAlive(this);
                Interop.CheckError(__errorInfoHandle, true);
                return __returnValue;
            }
        }
    }
}

/*
 * Wraps a native utility trace condition that compares a network attribute, under a comparison
 * operator, either with a second network attribute or with a fixed value. The two public
 * constructors create the native object and take ownership of its handle. PrivateCreateFromHandle
 * wraps handles that native code hands back. No reference table is kept, so each call makes a new
 * wrapper. The getters read the operator, both attributes and the value back from native code, and
 * the attribute getters reuse registered CoreUtilityNetworkAttribute wrappers.
 */
using System;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime.Internal;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreUtilityNetworkAttributeComparison : CoreUtilityTraceConditionalExpression
    {
        #region DllImports
        #region CoreRT_UtilityNetworkAttributeComparison_createWithAttribute
        /// <summary>
        /// Attributes cross as IntPtr. The constructors pass wrapper objects here, which relies on
        /// an implicit conversion from those wrappers to IntPtr.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_UtilityNetworkAttributeComparison_createWithAttribute(IntPtr networkAttribute, CoreUtilityAttributeComparisonOperator comparisonOperator, IntPtr otherNetworkAttribute, IntPtr* outErrorHandle);
        #endregion

        #region CoreRT_UtilityNetworkAttributeComparison_createWithValue
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_UtilityNetworkAttributeComparison_createWithValue(IntPtr networkAttribute, CoreUtilityAttributeComparisonOperator comparisonOperator, IntPtr value, IntPtr* outErrorHandle);
        #endregion

        #region CoreRT_UtilityNetworkAttributeComparison_getComparisonOperator
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreUtilityAttributeComparisonOperator CoreRT_UtilityNetworkAttributeComparison_getComparisonOperator(IntPtr thisHandle, IntPtr* outErrorHandle);
        #endregion

        #region CoreRT_UtilityNetworkAttributeComparison_getNetworkAttribute
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_UtilityNetworkAttributeComparison_getNetworkAttribute(IntPtr thisHandle, IntPtr* outErrorHandle);
        #endregion

        #region CoreRT_UtilityNetworkAttributeComparison_getOtherNetworkAttribute
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_UtilityNetworkAttributeComparison_getOtherNetworkAttribute(IntPtr thisHandle, IntPtr* outErrorHandle);
        #endregion

        #region CoreRT_UtilityNetworkAttributeComparison_getValue
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_UtilityNetworkAttributeComparison_getValue(IntPtr thisHandle, IntPtr* outErrorHandle);
        #endregion
        #endregion // DllImports





        #region Constructors
        /// <summary>
        /// Only forwards the handle to the base. The public constructors call it with a zero handle
        /// and install the real handle afterwards with SetHandle.
        /// </summary>
        private CoreUtilityNetworkAttributeComparison(IntPtr handle)
        : base(handle)
        {
            // No action
    }
        #endregion // Constructors
        
        #region Factory methods
        /// <summary>
        /// Each nonzero handle yields a new wrapper, so two reads of the same native comparison
        /// give distinct managed objects. A zero handle yields null.
        /// </summary>
        internal static CoreUtilityNetworkAttributeComparison PrivateCreateFromHandle(IntPtr handle)
        {
            CoreUtilityNetworkAttributeComparison newObject = null;
            if (handle != IntPtr.Zero)
            {
                newObject = new CoreUtilityNetworkAttributeComparison(handle);                
            }
            return newObject;
        }

        /// <summary>
        /// Same as PrivateCreateFromHandle but without the zero check, so a zero handle produces a
        /// wrapper with no native object.
        /// </summary>
        internal static CoreUtilityNetworkAttributeComparison PrivateCreateFromHandleInternal_CoreUtilityNetworkAttributeComparison(IntPtr handle)
        {
            return new CoreUtilityNetworkAttributeComparison(handle);
        }
        #endregion // Factory methods
        #region Methods
        /// <summary>
        /// Creates the native comparison from two attributes. The steps run in a fixed order: the
        /// native call; KeepAlive on both arguments so they cannot be finalized mid-call; SetHandle
        /// so this object owns whatever came back; and, if an error was reported, Dispose to
        /// release that handle before the error is passed to Interop.CheckError.
        /// </summary>
        public unsafe CoreUtilityNetworkAttributeComparison(CoreUtilityNetworkAttribute networkAttribute, CoreUtilityAttributeComparisonOperator comparisonOperator, CoreUtilityNetworkAttribute otherNetworkAttribute)
          : this(IntPtr.Zero)
        {
            IntPtr returnValue;
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetworkAttributeComparison_createWithAttribute", IntPtr.Zero);
            returnValue = CoreRT_UtilityNetworkAttributeComparison_createWithAttribute(networkAttribute, comparisonOperator, otherNetworkAttribute, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);
            GC.KeepAlive(networkAttribute);
            
            GC.KeepAlive(otherNetworkAttribute);
            SetHandle(returnValue);
            if (errorHandle != IntPtr.Zero)
            {
                // Releases the half-built object so that no native handle is left behind when
                // creation reports an error.
                Dispose();
            }
            
            Interop.CheckError(errorHandle, true);
        }

        /// <summary>
        /// Follows the same sequence as the attribute overload, with a CoreElement as the
        /// right-hand side.
        /// </summary>
        public unsafe CoreUtilityNetworkAttributeComparison(CoreUtilityNetworkAttribute networkAttribute, CoreUtilityAttributeComparisonOperator comparisonOperator, CoreElement value)
          : this(IntPtr.Zero)
        {
            IntPtr returnValue;
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetworkAttributeComparison_createWithValue", IntPtr.Zero);
            returnValue = CoreRT_UtilityNetworkAttributeComparison_createWithValue(networkAttribute, comparisonOperator, value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);
            GC.KeepAlive(networkAttribute);
            
            GC.KeepAlive(value);
            SetHandle(returnValue);
            if (errorHandle != IntPtr.Zero)
            {
                Dispose();
            }
            
            Interop.CheckError(errorHandle, true);
        }

        #endregion // Methods

        #region Properties
        /// <summary>
        /// The operator is read from native code on each access rather than kept from the
        /// constructor argument.
        /// </summary>
        public unsafe CoreUtilityAttributeComparisonOperator ComparisonOperator
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetworkAttributeComparison_getComparisonOperator", Handle);
                CoreUtilityAttributeComparisonOperator result = CoreRT_UtilityNetworkAttributeComparison_getComparisonOperator(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                
                return result;
            }
        }

        /// <summary>
        /// Resolved through the attribute wrapper's reference table, so it returns the existing
        /// wrapper for that native attribute when one is registered.
        /// </summary>
        public unsafe CoreUtilityNetworkAttribute NetworkAttribute
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetworkAttributeComparison_getNetworkAttribute", Handle);
                IntPtr result = CoreRT_UtilityNetworkAttributeComparison_getNetworkAttribute(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
                
                CoreUtilityNetworkAttribute pythonResult = CoreUtilityNetworkAttribute.PrivateCreateFromHandle(result);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                
                return pythonResult;
            }
        }

        /// <summary>
        /// Null when native code returns a zero handle, since the attribute factory maps zero to
        /// null.
        /// </summary>
        public unsafe CoreUtilityNetworkAttribute OtherNetworkAttribute
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetworkAttributeComparison_getOtherNetworkAttribute", Handle);
                IntPtr result = CoreRT_UtilityNetworkAttributeComparison_getOtherNetworkAttribute(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
                
                CoreUtilityNetworkAttribute pythonResult = CoreUtilityNetworkAttribute.PrivateCreateFromHandle(result);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                
                return pythonResult;
            }
        }

        /// <summary>
        /// A new CoreElement wrapper is built from the returned handle on each read, before the
        /// error is checked.
        /// </summary>
        public unsafe CoreElement Value
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetworkAttributeComparison_getValue", Handle);
                IntPtr result = CoreRT_UtilityNetworkAttributeComparison_getValue(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
                
                CoreElement pythonResult = CoreElement.PrivateCreateFromHandle(result);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                
                return pythonResult;
            }
        }
        // property getters / setters
        #endregion // Properties
        
    } // CoreUtilityNetworkAttributeComparison
} // RuntimeCoreNet.GeneratedWrappers

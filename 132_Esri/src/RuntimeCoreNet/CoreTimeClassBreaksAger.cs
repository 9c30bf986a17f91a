/*
 * Wraps a native ager that holds a list of time class breaks. Creation converts the break wrappers
 * into a pointer array for the native call. GetInfos reads the native breaks back as a run of
 * pointers from a byte buffer and wraps each in a new CoreTimeClassBreaks.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace RuntimeCoreNet
{
    internal class CoreTimeClassBreaksAger : CoreSymbolInterpolator
    {
        public CoreTimeClassBreaksAger(IEnumerable<CoreTimeClassBreaks> timeClassBreaks)
        {
            var classBreaks = Interop.ToIntPtrArray(timeClassBreaks);
            // A null array from ToIntPtrArray is sent with a count of 0.
            Interop.HandleException(CoreTimeClassBreaksAgerNativeMethods.CoreTimeClassBreaksAger_Create(out m_NativeSymbolInterpolator, classBreaks, classBreaks != null ? classBreaks.Length : 0));
            
            // Keeps timeClassBreaks reachable until the native call returns, so break wrappers it
            // holds are not finalized, releasing their native breaks, while only their raw
            // pointers are in use.
            GC.KeepAlive(timeClassBreaks);
        }

        internal CoreTimeClassBreaksAger(IntPtr pNativeTimeClassBreaksAger)
        {
            this.m_NativeSymbolInterpolator = pNativeTimeClassBreaksAger;
        }

        internal CoreTimeClassBreaks[] GetInfos()
        {
            NativeByteBuffer buffer = new NativeByteBuffer();
            int numClasses;
            CoreTimeClassBreaksAgerNativeMethods.CoreTimeClassBreaksAger_GetInfos(this.m_NativeSymbolInterpolator, out buffer, out numClasses);

            // A count of zero or less returns null rather than an empty array.
            if (numClasses <= 0)
                return null;

            BinaryReader reader = buffer.GetReader();

            CoreTimeClassBreaks[] breaks = new CoreTimeClassBreaks[numClasses];
            for (int i = 0; i < numClasses; ++i)
            {                
                // Each entry is one raw pointer; every new CoreTimeClassBreaks takes its pointer
                // and releases it when finalized.
                breaks[i] = new CoreTimeClassBreaks(reader.ReadIntPtr());
            }

            return breaks;
        }
    }
}

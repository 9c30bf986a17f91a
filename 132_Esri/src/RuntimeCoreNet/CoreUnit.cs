/*
 * Owns a native unit handle, created from an id or adopted from a pointer and released in the
 * finalizer. It reads the unit's properties from a serialized buffer and compares two units
 * through the native side.
 */
using System;
using System.IO;

namespace RuntimeCoreNet
{
    internal class CoreUnit 
    {

        private IntPtr m_NativeUnit;
        /************************************************************************/
        /* Static methods                                                       */
        /************************************************************************/

        internal static CoreUnit Create(int id)
        {
            // After a successful native call, a zero pointer still gives null rather than a
            // wrapper.
            IntPtr pUnit = System.IntPtr.Zero;
            Interop.HandleException(GeometryNativeMethods.UnitCreate(out pUnit, id));
            if (pUnit == IntPtr.Zero)
                return null;
            return new CoreUnit(pUnit);
        }

        /************************************************************************/

        internal void GetProperties(out int id, out CoreUnitType type, out double factor, out int idRelatedUnit, out string name)
        {
            NativeByteBuffer buffer;
            Interop.HandleException(GeometryNativeMethods.UnitGetProperties(m_NativeUnit, out buffer));
            GC.KeepAlive(this);
            // The buffer is read as int32 id, int32 type, double factor, int32 related unit id,
            // then the UTF-8 name; an empty buffer throws a plain Exception that has no message.
            if(buffer.BufferLength > 0)
            {
                BinaryReader reader = buffer.GetReader();
                id = reader.ReadInt32();
                type = (CoreUnitType)reader.ReadInt32();
                factor = reader.ReadDouble();
                idRelatedUnit = reader.ReadInt32();
                name = reader.ReadUTF8String();
            }
            else
            {
                throw new Exception();
            }
        }

        internal bool EqualsCore(CoreUnit other)
        {
            // A null other gives false without making a native call.
            if (other == null)
            {
                return false;
            }
            bool equal;
            Interop.HandleException(GeometryNativeMethods.UnitEquals(GetPtr(), other.GetPtr(), out equal));
            GC.KeepAlive(other);
            GC.KeepAlive(this);
            return equal;
        }

        internal CoreUnit(IntPtr unit)
        {
            m_NativeUnit = unit;
        }

        /// <summary>
        /// Releases the handle once when the wrapper is collected, then zeroes it to prevent a
        /// second release.
        /// </summary>
        ~CoreUnit()
        {
            if (m_NativeUnit != System.IntPtr.Zero)
            {
                GeometryNativeMethods.UnitRelease(m_NativeUnit);
                m_NativeUnit = System.IntPtr.Zero;
            }
        }

        internal IntPtr GetPtr()
        {
            return m_NativeUnit;
        }
    }
}

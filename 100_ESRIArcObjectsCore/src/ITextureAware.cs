/*
 * Declares the COM interface for an object's texture settings. It offers a read-write switch and a
 * read-write geometry dimension, a read-only simplicity flag, and a call that drops textures.
 * Properties are reached through DispIds as well as by vtable slot, so declaration order and ids
 * must stay as they are.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [Guid("E433A193-CEB0-11D3-9F50-00C04F6BDF0D")]
    [ComImport]
    [TypeLibType(256)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITextureAware
    {
        /// <summary>
        /// Get and set each take their own vtable slot, in the order declared here.
        /// </summary>
        [DispId(1610678272)]
        bool TextureAware
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Marshalled as the esriGeometryDimension enum on both accessors, under a COM alias name.
        /// </summary>
        [ComAliasName("ESRI.ArcObjects.Core.esriGeometryDimension")]
        [DispId(1610678274)]
        esriGeometryDimension TextureDimension
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("ESRI.ArcObjects.Core.esriGeometryDimension")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: ComAliasName("ESRI.ArcObjects.Core.esriGeometryDimension")]
            set;
        }

        /// <summary>
        /// Has only a getter, so callers cannot set it directly.
        /// </summary>
        [DispId(1610678276)]
        bool TextureSimple
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DropTextures();
    }
}

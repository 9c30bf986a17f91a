using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.Json;
using Esri.ArcGISRuntime;
using Esri.ArcGISRuntime.Internal;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Creates a shape from vertices as the user draws.
    /// </summary>
    internal sealed partial class CoreShapeTool : CoreGeometryEditorTool
    {
        // P/Invokes

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ShapeTool_create")]
        private static unsafe partial IntPtr CoreRT_ShapeTool_create(CoreShapeToolType shapeType, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ShapeTool_getConfiguration")]
        private static unsafe partial IntPtr CoreRT_ShapeTool_getConfiguration(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The tool type comes back as CoreShapeToolType with no conversion.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ShapeTool_getShapeType")]
        private static unsafe partial CoreShapeToolType CoreRT_ShapeTool_getShapeType(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The configuration is passed as a handle, so the wrapper converts to IntPtr at the call.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ShapeTool_setConfiguration")]
        private static unsafe partial void CoreRT_ShapeTool_setConfiguration(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        // End of P/Invokes

        // Begin wrapper implementation

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CoreShapeTool" /> class.
        /// </summary>
        private CoreShapeTool(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// This runs once, before the first instance is made or any static member, including
        /// Create, is used.
        /// </summary>
        static CoreShapeTool()
        {
            ArcGISRuntimeEnvironment.OnBeforeFirstUseOfGeneratedWrapper();
        }

        /// <summary>
        /// A zero handle gives null. There is no registry lookup, so every call gives a new
        /// wrapper.
        /// </summary>
        internal static CoreShapeTool PrivateCreateFromHandle(IntPtr handle)
        {
            CoreShapeTool returnObj = null;
            if (handle != IntPtr.Zero)
            {
                returnObj = new CoreShapeTool(handle);
            }

            return returnObj;
        }

        /// <summary>
        /// There is no zero check, so a zero handle still gets a wrapper.
        /// </summary>
        internal static CoreShapeTool PrivateCreateFromHandleInternal_CoreShapeTool(IntPtr handle)
        {
            return new(handle);
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the configuration for how the tool interacts with the user's pointer device.
        /// </summary>
        /// <remarks>
        /// <para> The <see cref="Configuration"/> should be assigned before calling <see cref="ArcGISViewCore.GeometryEditor.Start(Geometry)"/>.</para>
        /// </remarks>
        public unsafe CoreInteractionConfiguration Configuration
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ShapeTool_getConfiguration", Handle);

                var __result_native = CoreRT_ShapeTool_getConfiguration(this, &errorHandle);

                InteropTrace.Log.EndNativeCall(callId, __result_native, errorHandle);

                // A zero handle gives null. Otherwise every read returns a new wrapper.
                var __result_corrected = CoreInteractionConfiguration.PrivateCreateFromHandle(__result_native);

                GC.KeepAlive(this);

                // Check for thrown errors
                Interop.CheckError(errorHandle, true, new());

                // Return result
                return __result_corrected;
            }

            set
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ShapeTool_setConfiguration", Handle);

                CoreRT_ShapeTool_setConfiguration(this, value, &errorHandle);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);

                GC.KeepAlive(this);
                // This keeps the configuration wrapper alive, so its handle stays valid, until the
                // native call has returned.
                GC.KeepAlive(value);

                // Check for thrown errors
                Interop.CheckError(errorHandle, true, new());
            }
        }

        /// <summary>
        /// Gets the type of polygon being created as a <see cref="ShapeToolType"/>. <c>Readonly</c>.
        /// </summary>
        /// <remarks>
        /// <para>The <see cref="ShapeToolType"/> can be set using <see cref="Create(CoreShapeToolType)"/>.</para>
        /// </remarks>
        public unsafe CoreShapeToolType ShapeType
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ShapeTool_getShapeType", Handle);

                var __result_native = CoreRT_ShapeTool_getShapeType(this, &errorHandle);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);

                GC.KeepAlive(this);

                // Check for thrown errors
                Interop.CheckError(errorHandle, true, new());

                // Return result
                return __result_native;
            }
        }
        #endregion

        // Begin of (static/member) wrapper method declarations.

        /// <summary>
        /// Creates a geometry editor tool that creates a shape defined by the user input as the user draws.
        /// </summary>
        /// <param name="shapeType">The type of shape being drawn.</param>
        /// <returns>A <see cref="ShapeTool"/> with the specified <paramref name="shapeType"/>.</returns>
        /// <remarks>
        /// <para> The <see cref="CoreShapeTool.Configuration"/> should be set before the tool is used.</para>
        /// </remarks>
        public static unsafe CoreShapeTool Create(CoreShapeToolType shapeType)
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ShapeTool_create", IntPtr.Zero);

            var __result_native = CoreRT_ShapeTool_create(shapeType, &errorHandle);

            InteropTrace.Log.EndNativeCall(callId, __result_native, errorHandle);

            // The handle is wrapped before the error check. A zero result gives null from
            // PrivateCreateFromHandle.
            var __result_corrected = CoreShapeTool.PrivateCreateFromHandle(__result_native);

            // Check for thrown errors
            Interop.CheckError(errorHandle, true, new());

            // Return result
            return __result_corrected;
        }

        // End of (static/member) wrapper method declarations.
    }
}

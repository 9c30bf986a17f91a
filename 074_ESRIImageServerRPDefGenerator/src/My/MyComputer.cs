#pragma warning disable 1591

namespace ESRI.ImageServer.RPDefGenerator.My {
    
    /// <summary>
    /// Provides access to properties used for accessing the computer's resources, including the file system drives, network, and runtime environment.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("MyTemplate", "8.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal class MyComputer : global::Microsoft.VisualBasic.Devices.Computer {
        
        /// <summary>
        /// Hidden from the debugger and from editor listings, so stepping into this empty
        /// constructor is skipped.
        /// </summary>
        [global::System.Diagnostics.DebuggerHidden()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public MyComputer() {
        }
}
}

#pragma warning restore 1591

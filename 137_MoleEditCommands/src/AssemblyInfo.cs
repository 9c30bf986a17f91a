using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

//
// General Information about an assembly is controlled through the following
// set of attributes. Change these attribute values to modify the information
// associated with an assembly.
//
[assembly: AssemblyTitle("MOLE Edit Commands")]
[assembly: AssemblyDescription("Copyright 2010 Example Software, Inc.  All Rights Reserved.")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("Example Software, Inc.")]
[assembly: AssemblyProduct("MOLE Edit Commands")]
[assembly: AssemblyCopyright("Copyright 2010 Example Software, Inc.  All Rights Reserved.")]

[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]

// Setting ComVisible to false makes the types in this assembly not visible
// to COM components.  If you need to access a type in this assembly from
// COM, set the ComVisible attribute to true on that type.
[assembly: ComVisible(false)]

// Version information for an assembly consists of the following four values:
//
//      Major Version
//      Minor Version 
//      Build Number
//      Revision
//
// You can specify all the values or you can default the Revision and Build Numbers 
// by using the '*' as shown below:
[assembly: AssemblyVersion("10.0.0.0")]
[assembly: AssemblyFileVersion("10.0.0.0")]

using System.Reflection;
using System.Runtime.CompilerServices;

using Android.App;

[assembly: UsesPermission(Android.Manifest.Permission.Internet)]

// Information about this assembly is defined by the following attributes.
// Change them to the values specific to your project.

[assembly: AssemblyTitle("晨讯")]
[assembly: AssemblyDescription("通讯社交应用")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("示例软件有限公司")]
[assembly: AssemblyProduct("晨讯")]
[assembly: AssemblyCopyright("Copyright © 示例软件有限公司 2017")]

// The assembly version has the format "{Major}.{Minor}.{Build}.{Revision}".
// The form "{Major}.{Minor}.*" will automatically update the build and revision,
// and "{Major}.{Minor}.{Build}.*" will update just the revision.

[assembly: AssemblyVersion("1.0.*")]

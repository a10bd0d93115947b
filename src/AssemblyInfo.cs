using System.Reflection;

[assembly: AssemblyTitle("DT_452B48_1013_0301")]
[assembly: AssemblyDescription("DTM Library for DigitalPanView III Plus E1000/100/125/ 140E/150/300/166E/200/400")]
[assembly: AssemblyCompany("Siemens AG")]
[assembly: AssemblyConfiguration("Debug")]
[assembly: AssemblyProduct("DT_452B48_1013_0301")]
[assembly: AssemblyCopyright("Copyright © Siemens AG 2011")]

// Version information for an assembly consists of the following four values:
[assembly: AssemblyVersion("1.0.33.85")]
namespace DeviceDriver
{
    namespace DDMethods
    {
        public partial class CDDMethod
        {
        }
    }
}

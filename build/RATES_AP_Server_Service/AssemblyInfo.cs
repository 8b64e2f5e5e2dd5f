// The APS program's version attributes (the project has no AssemblyInfo of its own): OnStart reports ProductVersion and the patch number in AssemblyDescription to BELDEVAN, and both must equal the database's version row (1.0.0.0, patch 0).
using System.Reflection;

[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
[assembly: AssemblyDescription("0")]

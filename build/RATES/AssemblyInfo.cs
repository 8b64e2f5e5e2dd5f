// The client's version attributes (the project has no AssemblyInfo of its own): Program.GETVERS reports ProductVersion
// and the patch number in AssemblyDescription, and the login (Personnel.Load) is refused unless both equal the APS's
// and the database's version row (1.0.0.0, patch 0).
using System.Reflection;

[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
[assembly: AssemblyDescription("0")]

// The client tests keep a last login (frmLogin.FormData) for the year picker, as a login here cannot.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("RATES.Tests")]

// The dashboard fetch service's assembly attributes (the project has no AssemblyInfo of its own): the tests run one pass of
// the service (its class and callOnStart are internal) in-process over the SQL Server stand-in.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("RATES.Tests")]

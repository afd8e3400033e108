using System.Runtime.CompilerServices;

// The tests drive the engine behind the components directly, past their licence checks.
[assembly: InternalsVisibleTo("005_Formulas.Tests")]

// The tests reach the session, request and reader classes that the components use.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("004_nsoftware.Tests")]

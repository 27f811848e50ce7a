using System.Runtime.CompilerServices;

// The tests drive the program's internal classes (e.g. AppCommon).
[assembly: InternalsVisibleTo("AppClient.Tests")]
[assembly: InternalsVisibleTo("AppClient.JobTests")]

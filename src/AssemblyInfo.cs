using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("YSBrowser.Tests")]

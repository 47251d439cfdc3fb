using System.Reflection;
using System.Runtime.InteropServices;

// アセンブリの情報 (PrimaryGears.ApplicationVersion が起動ログに書くバージョン)
[assembly: AssemblyTitle("MiteVio.DRADEBEX.MasterHost")]
[assembly: AssemblyProduct("SYVORIA")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]

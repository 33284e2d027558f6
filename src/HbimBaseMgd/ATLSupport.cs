/*
 * Declares empty value types whose StructLayout Size alone fixes each byte count, 72 or 8. Managed
 * code can then size, hold and pass pointers to these native ATL and helper objects without seeing
 * any of their members.
 */
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Microsoft.VisualC;

namespace ATL
{
	[StructLayout(LayoutKind.Sequential, Size = 72)]
	[DebugInfoInPDB]
	[MiscellaneousBits(64)]
	[NativeCppClass]
	internal struct CAtlComModule
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 72)]
	[DebugInfoInPDB]
	[MiscellaneousBits(65)]
	[NativeCppClass]
	internal struct _ATL_OBJMAP_ENTRY30
	{
	}
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[DebugInfoInPDB]
[MiscellaneousBits(64)]
[NativeCppClass]
internal struct OpaqueBlock8C
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[DebugInfoInPDB]
[MiscellaneousBits(64)]
[NativeCppClass]
internal struct OpaqueBlock8D
{
}

/*
 * CreateNamedPipe open-mode flags; DUPLEX is INBOUND | OUTBOUND (1 | 2 = 3), and OVERLAPPED can be
 * OR'ed with any.
 */
using System;

namespace Microsoft.Win32
{
    [Flags]
    public enum PipeDirection : uint
    {
        PIPE_ACCESS_INBOUND = 0x00000001,
        PIPE_ACCESS_OUTBOUND = 0x00000002,
        PIPE_ACCESS_DUPLEX = 0x00000003,
        FILE_FLAG_OVERLAPPED = 0x40000000
    }
}

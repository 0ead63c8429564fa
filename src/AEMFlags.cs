/*
 * Bit flags 1, 2 and 4 each use a separate bit, so they can be ORed together; AEMFLAG_DENY_NONE is
 * zero and sets none.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace LormeFen
{
    public static class AEMFlags
    {
        public const int AEMFLAG_DENY_NONE = 0;

        public const int AEMFLAG_DENY_STEPCHANGE = 1;

        public const int AEMFLAG_DENY_SETTINGCHANGE = 2;

        public const int AEMFLAG_DENY_NEXTBACK = 4;
    }
}

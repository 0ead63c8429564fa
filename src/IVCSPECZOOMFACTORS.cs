/*
 * Numbers seven zoom presets from 1 to 7; zero is no member, so default(IVCSPECZOOMFACTORS)
 * matches none.
 */
using System;
using System.Runtime.InteropServices;

namespace LormeFen
{
    [Guid("031867FF-25D1-408E-B1EC-C4DAB6E31C69")]
    public enum IVCSPECZOOMFACTORS
    {
        IVC_FIT_HORZ = 1,
        IVC_FIT_VERT = 2,
        IVC_FIT_IN_WINDOW = 3,
        IVC_FIT_100 = 4,
        IVC_FIT_75 = 5,
        IVC_FIT_50 = 6,
        IVC_FIT_25 = 7
    }
}

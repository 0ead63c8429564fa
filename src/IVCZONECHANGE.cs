/*
 * Nonzero values are distinct powers of two, so they combine with OR: 4 | 16 = 20 carries both
 * IVC_ZC_TYPE and IVC_ZC_SHAPE.
 */
using System;
using System.Runtime.InteropServices;

namespace LormeFen
{
    [Guid("61F81984-F063-453C-8723-6EE644ECBC60")]
    public enum IVCZONECHANGE
    {
        IVC_ZC_UNKNOWN = 0,
        IVC_ZC_NEW = 1,
        IVC_ZC_DELETE = 2,
        IVC_ZC_TYPE = 4,
        IVC_ZC_CONTENT_TYPE = 8,
        IVC_ZC_SHAPE = 16,
        IVC_ZC_FILLING_METHOD = 32,
        IVC_ZC_RECOGNITION_MODULE = 64,
        IVC_ZC_GRID = 128
    }
}

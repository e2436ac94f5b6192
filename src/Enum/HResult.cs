/*
 * Common COM HRESULT codes, backed by uint so failure codes with the high bit set fit.
 */
using System;

namespace CALVILOR.Device.Core.Enum
{
    public enum HResult : uint
    {
        S_OK = 0x00000000,
        E_ABORT = 0x80004004,
        E_FAIL = 0x80004005,
        E_INVALIDARG = 0x80070057,
        E_NOTIMPL = 0x80004001
    }
}

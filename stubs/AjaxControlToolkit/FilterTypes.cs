// Stand-in for AjaxControlToolkit, which no package registry here serves: only the members this
// project calls, written from its callers.
using System;

namespace AjaxControlToolkit
{
    [Flags]
    public enum FilterTypes
    {
        Custom = 1,
        Numbers = 2,
        UppercaseLetters = 4,
        LowercaseLetters = 8
    }
}

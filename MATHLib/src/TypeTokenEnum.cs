/*
 * Token kinds are numbered implicitly from 0 (Variable) to 5 (Invalid), so reordering them changes
 * the values seen by COM.
 */
using System.Runtime.InteropServices;

namespace MATHLib
{
    [Guid("73BE529E-13D8-42C6-9CFA-BCBA528A8525")]
    public enum TypeTokenEnum
    {
        Variable,
        FunctionBegin,
        FunctionEnd,
        Term,
        Empty,
        Invalid,
    }
}

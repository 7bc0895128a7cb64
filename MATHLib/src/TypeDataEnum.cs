/*
 * Data types a variable can hold, with explicit values so the integers passed across COM stay
 * fixed.
 */
using System;
using System.Runtime.InteropServices;

namespace MATHLib
{
    [Guid("497F7582-0E6D-4205-ADF7-B203355D645A")]
    public enum TypeDataEnum
    {
        TypeEmpty = 0,
        TypeLong = 1,
        TypeDouble = 2,
        TypeBool = 3,
        TypeBSTR = 4,
    }
}

/*
 * Lists the numeric status codes that MATHLib calls such as Add, Execute, CreateArray and Init
 * return. 0 is Success and the rest are named error conditions.
 */
namespace MATHLib {
    [System.Runtime.InteropServices.Guid("42F4209F-25D8-44A0-89AF-1108336CA18C")]
    public enum ErrorCodeEnum {

        /// <summary>
        /// The numbers are set explicitly because they must equal the values the COM server
        /// returns. Changing a number would mislabel the codes the server sends.
        /// </summary>
        Success = 0,

        NotNamed = 1,

        NotDefined = 2,

        DublicatName = 3,

        NotDefinedFunction = 4,

        NotDefinedVariable = 5,

        NotDefinedOperator = 6,

        NotCloseQuota = 7,

        NotOpenBracket = 8,

        NotCloseBracket = 9,

        NotComma = 10,

        NotBooleanType = 11,

        NotEqualOrPermissionType = 12,

        InvalidSyntax = 13,

        FunctionNotNamed = 14,

        InvalidFunctionDeclaration = 15,

        InvalidFunctionArguments = 16,

        NotExecutedToken = 17,

        NotParentInterpreter = 18,

        NotWriteToConstant = 19,

        InternalError = 20,

        InvalidArgument = 21,

        InvalidTypeofArgument = 22,

        NotClosedIF = 23,

        NotClosedDO = 24,

        NotExecutedTree = 25,

        SafeCountOfLoop = 26,

        ProtectError = 27,

        OutOfRange = 28,

        ErrorLBound = 29,

        ErrorUBound = 30,

        DivideOverflow = 31,

        EmptyFunction = 32,

        NotFound = 33,

        AlreadyExist = 34,
    }
}

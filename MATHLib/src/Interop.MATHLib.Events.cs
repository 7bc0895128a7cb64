/*
 * Declares the math library's COM event plumbing: an outgoing dispinterface for each object, an
 * _Event interface tying each one to its event provider, and coclass interfaces that combine a
 * default interface with its events. All eleven source interfaces declared here have no methods,
 * so their _Event interfaces offer nothing to subscribe to. Only the interpreter's event interface
 * declares add_ and remove_ pairs, for CallBack and Step. A coclass interface can be instantiated
 * with new, which creates the class named in its CoClass attribute.
 */
namespace MATHLib
{
    using System.Runtime.InteropServices;

    // The source interfaces. Each GUID is the one its event provider builds in Init.

    [ComImport, Guid("53DB2485-02E9-419A-ADAE-0B58F00E2B06"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IArgumentsEvents
    {
    }

    /// <summary>
    /// A dispatch-only source interface: any member declared here is matched by dispatch ID, not by
    /// position.
    /// </summary>
    [ComImport, Guid("66981F08-7653-4E01-9F59-F3964835827D"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _ICallBackEvents
    {
    }

    /// <summary>
    /// _ICallBacksEvents belongs to the collection and is separate from _ICallBackEvents above; the
    /// two differ by one letter and by GUID.
    /// </summary>
    [ComImport, Guid("ED144488-DC5B-43D5-9B5F-43CCB34E642D"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _ICallBacksEvents
    {
    }

    [ComImport, Guid("6C8489C8-6F02-44AF-B698-F953CCA869C2"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IConstantsEvents
    {
    }

    [ComImport, Guid("7F876606-26B6-454E-A0BD-0D8014A2AB91"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IFunctionEvents
    {
    }

    [ComImport, Guid("528429F5-A6F5-4A1A-884A-756312697690"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IFunctionsEvents
    {
    }

    [ComImport, Guid("57FE1358-2042-4412-AB77-1BE2ECF9C0CB"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _ISyntaxEvents
    {
    }

    [ComImport, Guid("E69987CE-4280-489B-9069-C8A971F55E8B"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _ITokenEvents
    {
    }

    /// <summary>
    /// Likewise, _ITokensEvents and _ITokenEvents are separate interfaces with separate GUIDs, and
    /// so are _IVariablesEvents and _IVariableEvents.
    /// </summary>
    [ComImport, Guid("6FCC07E9-9C90-4588-A3D0-C1CAC5E770D5"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _ITokensEvents
    {
    }

    [ComImport, Guid("94551642-5F2C-4D58-8215-2EDD0C00FF15"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IVariableEvents
    {
    }

    [ComImport, Guid("650FA5E7-B5D1-44C6-8C54-F5D780B1570A"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IVariablesEvents
    {
    }

    // Subscribe with add_X(handler) and leave with remove_X(handler); the attribute hands each
    // COM object's events to its provider.

    [ComEventInterface(typeof(_IArgumentsEvents), typeof(_IArgumentsEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IArgumentsEvents_Event
    {
    }

    /// <summary>
    /// With no methods on the source interface, this _Event interface has no add_ or remove_ pairs,
    /// yet the attribute still names the provider.
    /// </summary>
    [ComEventInterface(typeof(_ICallBackEvents), typeof(_ICallBackEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ICallBackEvents_Event
    {
    }

    [ComEventInterface(typeof(_ICallBacksEvents), typeof(_ICallBacksEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ICallBacksEvents_Event
    {
    }

    [ComEventInterface(typeof(_IConstantsEvents), typeof(_IConstantsEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IConstantsEvents_Event
    {
    }

    [ComEventInterface(typeof(_IFunctionEvents), typeof(_IFunctionEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IFunctionEvents_Event
    {
    }

    [ComEventInterface(typeof(_IFunctionsEvents), typeof(_IFunctionsEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IFunctionsEvents_Event
    {
    }

    [ComEventInterface(typeof(_ISyntaxEvents), typeof(_ISyntaxEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ISyntaxEvents_Event
    {
    }

    [ComEventInterface(typeof(_ITokenEvents), typeof(_ITokenEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ITokenEvents_Event
    {
    }

    [ComEventInterface(typeof(_ITokensEvents), typeof(_ITokensEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ITokensEvents_Event
    {
    }

    [ComEventInterface(typeof(_IVariableEvents), typeof(_IVariableEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IVariableEvents_Event
    {
    }

    [ComEventInterface(typeof(_IVariablesEvents), typeof(_IVariablesEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IVariablesEvents_Event
    {
    }

    /// <summary>
    /// The only _Event interface here with members: each add_ attaches a handler for one
    /// interpreter event and each remove_ detaches it.
    /// </summary>
    [ComEventInterface(typeof(_IInterpreterEvents), typeof(_IInterpreterEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IInterpreterEvents_Event
    {
        void add_CallBack(_IInterpreterEvents_CallBackEventHandler handler);
        void remove_CallBack(_IInterpreterEvents_CallBackEventHandler handler);
        void add_Step(_IInterpreterEvents_StepEventHandler handler);
        void remove_Step(_IInterpreterEvents_StepEventHandler handler);
    }

    // The coclass interfaces; each carries the GUID of its default interface.

    [ComImport, Guid("2A2917DB-8AAF-4CA4-B492-794AC8A4F855"), CoClass(typeof(ArgumentsClass))]
    public interface Arguments : IArguments, _IArgumentsEvents_Event
    {
    }

    /// <summary>
    /// new CallBacks() creates CallBacksClass; the object also carries the empty event surface of
    /// _ICallBacksEvents_Event.
    /// </summary>
    [ComImport, Guid("E4CB95C9-16E7-4B27-9DA8-41EC4C67F379"), CoClass(typeof(CallBacksClass))]
    public interface CallBacks : ICallBacks, _ICallBacksEvents_Event
    {
    }

    [ComImport, Guid("E70BF17E-2308-4646-A016-889D63880E39"), CoClass(typeof(ConstantsClass))]
    public interface Constants : IConstants, _IConstantsEvents_Event
    {
    }

    /// <summary>
    /// Function and Functions are separate coclasses with separate default interfaces, as are Token
    /// and Tokens, and Variable and Variables.
    /// </summary>
    [ComImport, Guid("63F5FB52-0617-4DD9-99DD-1FC81F69E5F5"), CoClass(typeof(FunctionClass))]
    public interface Function : IFunction, _IFunctionEvents_Event
    {
    }

    [ComImport, Guid("5FB83B52-7683-4499-B434-8B159DD24C66"), CoClass(typeof(FunctionsClass))]
    public interface Functions : IFunctions, _IFunctionsEvents_Event
    {
    }

    /// <summary>
    /// Interpreter is the only coclass interface here whose event half has members, so handlers for
    /// CallBack and Step are attached through an Interpreter reference.
    /// </summary>
    [ComImport, Guid("9E0C6B48-33CB-4870-88E8-0BBCE84FFF74"), CoClass(typeof(InterpreterClass))]
    public interface Interpreter : IInterpreter, _IInterpreterEvents_Event
    {
    }

    [ComImport, Guid("7F1EC5D8-BBEC-47C8-9170-98D9EE0D3DEC"), CoClass(typeof(TokenClass))]
    public interface Token : IToken, _ITokenEvents_Event
    {
    }

    [ComImport, Guid("11F6896C-B5DB-4769-BE7C-38D64515D4CA"), CoClass(typeof(TokensClass))]
    public interface Tokens : ITokens, _ITokensEvents_Event
    {
    }

    [ComImport, Guid("55FA8162-FE5D-45E1-B60C-51C0DEEEE42B"), CoClass(typeof(VariableClass))]
    public interface Variable : IVariable, _IVariableEvents_Event
    {
    }

    [ComImport, Guid("F6FCDD6B-16E0-4FC9-99CF-5825D40B8304"), CoClass(typeof(VariablesClass))]
    public interface Variables : IVariables, _IVariablesEvents_Event
    {
    }

    /// <summary>
    /// A callback object as CallBacks holds it; no creatable class stands behind it here, and its
    /// GUID is this interop's own.
    /// </summary>
    [ComImport, Guid("C3B1E8D4-7A25-4F60-9E1B-5D8A2C6F4B97")]
    public interface CallBack : _ICallBackEvents_Event
    {
    }
}

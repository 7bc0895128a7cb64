/*
 * Exposes the creatable COM interpreter. InterpreterClass implements IInterpreter's Init plus add
 * and remove accessors for two COM events, CallBack and Step. The runtime wires handlers
 * registered through these accessors to the event interface named in ComSourceInterfaces, so the
 * COM object raises them back into managed code.
 */
namespace MATHLib {

    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("946155BA-8780-4F75-A80A-D91694F2FCD3")]
    [System.Runtime.InteropServices.ComSourceInterfaces("MATHLib._IInterpreterEvents\x0\x0")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class InterpreterClass : IInterpreter, Interpreter, _IInterpreterEvents_Event {
        
        /// <summary>
        /// Init's DispId 9 and signature must match IInterpreter exactly, because this class method
        /// is the one an interface call binds to.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(9)]
        public virtual extern MATHLib.ErrorCodeEnum Init([System.Runtime.InteropServices.In()] int lPID, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Key, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(false)] bool DiscardEOD);

        /// <summary>
        /// These accessors take _IInterpreterEvents_CallBackEventHandler delegates. add_CallBack
        /// subscribes a handler to the CallBack event and remove_CallBack unsubscribes it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_CallBack(MATHLib._IInterpreterEvents_CallBackEventHandler handler);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_CallBack(MATHLib._IInterpreterEvents_CallBackEventHandler handler);

        /// <summary>
        /// add_Step and remove_Step do the same for the Step event, using
        /// _IInterpreterEvents_StepEventHandler delegates.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_Step(MATHLib._IInterpreterEvents_StepEventHandler handler);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_Step(MATHLib._IInterpreterEvents_StepEventHandler handler);
    }
}

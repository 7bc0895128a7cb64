// Fires the libraries' COM events on the stand-ins in stubs/ and prints what each handler
// received and what it handed back.
using System;
using System.Runtime.InteropServices.ComTypes;
using AxCADVIEWLib;
using CADVIEWLib;
using ComStubs;
using MATHLib;

internal static class Program
{
    private static void Main()
    {
        // The viewer's events through CADVIEWLib's provider and sink helper.
        var viewer = new ConnectionPointContainer(typeof(_IViewerEvents));
        // Fire reaches handlers only through sinks advised to this container. The provider advises
        // its sink helper when a handler is added, so the add_ calls must come before Fire.
        var viewerEvents = ComEvents.Provider<_IViewerEvents_Event>(viewer);
        viewerEvents.add_Select((ref ButtonExt button, ref int lScene, ref int lObject) =>
        {
            Console.WriteLine("Select received: {0}, {1}, {2}", button, lScene, lObject);
            // The handler writes to its ref arguments. The printout after both Fire calls shows
            // whether these writes reached obj and background.
            lObject = 0;
        });
        viewerEvents.add_BGChanged((ref int color) =>
        {
            // X6 prints the colour as six hex digits, so 0x336699 prints as "336699".
            Console.WriteLine("BGChanged received: {0:X6}", color);
            color = 0xFFFFFF;
        });
        ButtonExt pressed = ButtonExt.LeftButton | ButtonExt.Shift;
        int scene = 3, obj = 7, background = 0x336699;
        viewer.Fire<_IViewerEvents>(sink => sink.Select(ref pressed, ref scene, ref obj));
        viewer.Fire<_IViewerEvents>(sink => sink.BGChanged(ref background));
        Console.WriteLine("Handed back: object {0}, colour {1:X6}", obj, background);

        // A multicaster advised for a new AxViewer, as AxHost's connection point cookie does.
        var axViewer = new AxViewer();
        axViewer.DblClick += (sender, e) =>
        {
            Console.WriteLine("AxViewer.DblClick received: {0}, {1}, {2}", e.button, e.dPosX, e.dPosY);
            e.dPosX = 0;
        };
        axViewer.BeforeCommandClick += (sender, e) => Console.WriteLine("AxViewer.BeforeCommandClick received: {0}", e.eCommand);
        // This is a second container, because the multicaster is advised directly with Advise
        // rather than through a provider. FindConnectionPoint throws a COMException for an IID the
        // container was not built with.
        var control = new ConnectionPointContainer(typeof(_IViewerEvents));
        Guid iid = typeof(_IViewerEvents).GUID;
        IConnectionPoint point;
        int cookie;
        control.FindConnectionPoint(ref iid, out point);
        // Advise throws unless the multicaster implements an interface with the _IViewerEvents
        // GUID.
        point.Advise(new AxViewerEventMulticaster(axViewer), out cookie);
        float posX = 1.5f, posY = 2.5f;
        control.Fire<_IViewerEvents>(sink => sink.DblClick(ref pressed, ref posX, ref posY));
        control.Fire<_IViewerEvents>(sink => sink.BeforeCommandClick(CommandEnum.ecZoomAll));
        Console.WriteLine("Handed back: position {0}, {1}", posX, posY);

        // The interpreter's events through MATHLib's provider and sink helper.
        var interpreter = new ConnectionPointContainer(typeof(_IInterpreterEvents));
        var interpreterEvents = ComEvents.Provider<_IInterpreterEvents_Event>(interpreter);
        interpreterEvents.add_CallBack((ref string name, ref int id, ref object arguments, out object result) =>
        {
            Console.WriteLine("CallBack received: {0}, {1}, {2}", name, id, string.Join(" ", (object[])arguments));
            // The cast unboxes arguments[0], so it must be a boxed double or this throws
            // InvalidCastException. The 21.0 passed in gives 42.
            result = (double)((object[])arguments)[0] * 2;
        });
        interpreterEvents.add_Step((out object result, out MATHLib.ErrorCodeEnum status, out int function, out int token, out int next) =>
        {
            Console.WriteLine("Step called");
            result = "done";
            status = MATHLib.ErrorCodeEnum.Success;
            function = 1;
            token = 2;
            next = 3;
        });
        string functionName = "DOUBLE";
        int functionId = 4;
        object args = new object[] { 21.0 }, value = null, stepResult = null;
        // These starting values differ from what the Step handler sets, so the printout shows
        // whether its out values came back.
        MATHLib.ErrorCodeEnum stepStatus = MATHLib.ErrorCodeEnum.InternalError;
        int stepFunction = 0, stepToken = 0, stepNext = 0;
        // CallBack takes value by ref on the sink interface, while the handler receives its result
        // as out.
        interpreter.Fire<_IInterpreterEvents>(sink => sink.CallBack(ref functionName, ref functionId, ref args, ref value));
        interpreter.Fire<_IInterpreterEvents>(sink => sink.Step(ref stepResult, ref stepStatus, ref stepFunction, ref stepToken, ref stepNext));
        Console.WriteLine("Handed back: result {0}; step {1}, {2}, {3}, {4}, {5}", value, stepResult, stepStatus, stepFunction, stepToken, stepNext);
    }
}

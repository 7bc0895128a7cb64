using System;
using System.Runtime.InteropServices.ComTypes;
using AxCADVIEWLib;
using CADVIEWLib;
using ComStubs;
using MATHLib;
using Xunit;

namespace VCVOApp.Tests
{
    public class EventTests
    {
        [Fact]
        public void Multicaster_RaisesTheAxViewersEvents_AndCopiesTheHandlersChangesBack()
        {
            var axViewer = new AxViewer();
            axViewer.SelectEvent += (sender, e) => { Assert.Same(axViewer, sender); e.lObject = e.lScene + e.lObject; };
            axViewer.RBClick += (sender, e) => { e.button = ButtonExt.RightButton; e.dPosY = -e.dPosY; };
            var control = new ConnectionPointContainer(typeof(_IViewerEvents));
            Guid iid = typeof(_IViewerEvents).GUID;
            IConnectionPoint point;
            int cookie;
            control.FindConnectionPoint(ref iid, out point);
            point.Advise(new AxViewerEventMulticaster(axViewer), out cookie);

            ButtonExt button = ButtonExt.LeftButton;
            int scene = 2, obj = 3;
            float x = 1.5f, y = 2.5f;
            control.Fire<_IViewerEvents>(sink => sink.Select(ref button, ref scene, ref obj));
            control.Fire<_IViewerEvents>(sink => sink.RBClick(ref button, ref x, ref y));

            Assert.Equal(new[] { 2, 5 }, new[] { scene, obj });
            Assert.Equal(ButtonExt.RightButton, button);
            Assert.Equal(new[] { 1.5f, -2.5f }, new[] { x, y });
        }

        [Fact]
        public void ViewerProvider_CallsEachHandlerThroughItsSink_UntilItIsRemoved()
        {
            var viewer = new ConnectionPointContainer(typeof(_IViewerEvents));
            var events = ComEvents.Provider<_IViewerEvents_Event>(viewer);
            int calls = 0;
            CADVIEWLib._IViewerEvents_SelectEventHandler first = (ref ButtonExt b, ref int s, ref int o) => { calls++; o = 42; };
            events.add_Select(first);
            events.add_Select((ref ButtonExt b, ref int s, ref int o) => { calls += 10; s = o; });
            events.add_BGChanged((ref int color) => calls += 100);

            ButtonExt button = ButtonExt.Control;
            int scene = 1, obj = 2;
            viewer.Fire<_IViewerEvents>(sink => sink.Select(ref button, ref scene, ref obj));
            Assert.Equal(new[] { 11, 42, 42 }, new[] { calls, scene, obj });

            events.remove_Select(first);
            viewer.Fire<_IViewerEvents>(sink => sink.Select(ref button, ref scene, ref obj));
            Assert.Equal(21, calls);
            Assert.Equal(2, viewer.SinkCount(typeof(_IViewerEvents)));

            ((IDisposable)events).Dispose();
            Assert.Equal(0, viewer.SinkCount(typeof(_IViewerEvents)));
        }

        [Fact]
        public void EngineProvider_Dispose_UnadvisesTheHandlersStillAttached()
        {
            var engine = new ConnectionPointContainer(typeof(PSELib._IEngineEvents));
            var events = ComEvents.Provider<PSELib._IEngineEvents_Event>(engine);
            events.add_ValueEx((string value, ref int highPart, ref int lowPart) => { });
            events.add_ValueEx((string value, ref int highPart, ref int lowPart) => { });

            ((IDisposable)events).Dispose();
            Assert.Equal(0, engine.SinkCount(typeof(PSELib._IEngineEvents)));
        }

        [Fact]
        public void InterpreterProvider_HandsTheCallBacksResultBack()
        {
            var interpreter = new ConnectionPointContainer(typeof(_IInterpreterEvents));
            var events = ComEvents.Provider<_IInterpreterEvents_Event>(interpreter);
            events.add_CallBack((ref string name, ref int id, ref object arguments, out object result) =>
            {
                result = name + id + ((object[])arguments).Length;
                name = name.ToLowerInvariant();
            });

            string functionName = "SUM";
            int functionId = 7;
            object arguments = new object[] { 1.0, 2.0 }, value = null;
            interpreter.Fire<_IInterpreterEvents>(sink => sink.CallBack(ref functionName, ref functionId, ref arguments, ref value));

            Assert.Equal("SUM72", value);
            Assert.Equal("sum", functionName);
        }
    }
}

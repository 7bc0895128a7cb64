/*
 * Receives the viewer's COM event callbacks and forwards each one to the owning AxViewer by
 * wrapping its arguments in an event-args object and calling the matching Raise method. For
 * callbacks with ref parameters, values that handlers change on the event-args object are copied
 * back into those parameters after the Raise call returns, so the caller sees them. The two
 * command-click callbacks pass their command by value and return nothing.
 */
using System.Windows.Forms;
using System.Runtime.InteropServices;

using CADVIEWLib;
using AxCADVIEWLib;

namespace AxCADVIEWLib {
    /// <summary>
    /// With ClassInterfaceType.None, COM sees only the implemented _IViewerEvents interface, not a
    /// generated class interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
	public class AxViewerEventMulticaster : _IViewerEvents {
        /// <summary>
        /// Passed as both the target and the sender of every Raise call.
        /// </summary>
        private AxViewer parent;
        public AxViewerEventMulticaster(AxViewer parent) {
            this.parent = parent;
        }
		public virtual void Select(ref CADVIEWLib.ButtonExt button, ref int lScene, ref int lObject) {
            _IViewerEvents_SelectEvent e = new _IViewerEvents_SelectEvent(button, lScene, lObject);
			parent.RaiseOnSelectEvent(parent, e);
            // Runs only after the Raise call returns, so handler edits overwrite the caller's
            // values.
            button = e.button;
            lScene = e.lScene;
            lObject = e.lObject;
        }
		
		public virtual void BGChanged(ref int lBGColor) {
            _IViewerEvents_BGChangedEvent e = new _IViewerEvents_BGChangedEvent(lBGColor);
			parent.RaiseOnBGChanged(parent, e);
            lBGColor = e.lBGColor;
        }
		
		public virtual void DblClick(ref CADVIEWLib.ButtonExt button, ref float dPosX, ref float dPosY) {
            _IViewerEvents_DblClickEvent e = new _IViewerEvents_DblClickEvent(button, dPosX, dPosY);
			parent.RaiseOnDblClick(parent, e);
            button = e.button;
            dPosX = e.dPosX;
            dPosY = e.dPosY;
        }
		
		public virtual void RBClick(ref CADVIEWLib.ButtonExt button, ref float dPosX, ref float dPosY) {
            _IViewerEvents_RBClickEvent e = new _IViewerEvents_RBClickEvent(button, dPosX, dPosY);
			parent.RaiseOnRBClick(parent, e);
            button = e.button;
            dPosX = e.dPosX;
            dPosY = e.dPosY;
        }
		
		public virtual void BeforeCommandClick(CADVIEWLib.CommandEnum eCommand) {
            _IViewerEvents_BeforeCommandClickEvent e = new _IViewerEvents_BeforeCommandClickEvent(eCommand);
			parent.RaiseOnBeforeCommandClick(parent, e);
        }
		
		public virtual void AfterCommandClick(CADVIEWLib.CommandEnum eCommand) {
            _IViewerEvents_AfterCommandClickEvent e = new _IViewerEvents_AfterCommandClickEvent(eCommand);
			parent.RaiseOnAfterCommandClick(parent, e);
        }
    }
}
